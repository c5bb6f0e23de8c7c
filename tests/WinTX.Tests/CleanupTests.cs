using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Xunit;

namespace WinTX.Tests
{
    public class CleanupTests
    {
        [Fact]
        public void ScanKeepsTheLogFoldersThatShareAName()
        {
            string root = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            foreach (string folder in new[] { "x/temp", "y/temp", "z/cache", "w/other" })
            {
                Directory.CreateDirectory(Path.Combine(root, folder));
                File.WriteAllText(Path.Combine(root, folder, "a.log"), "log");
            }
            Directory.CreateDirectory(Path.Combine(root, "v/temp"));
            // Waited for here: an async test would move the later UI tests to another thread.
            List<string> found = Task.Run(() => new CleanupScanner().ScanAsync(new List<string> { root })).Result;
            Directory.Delete(root, true);
            Assert.Equal(new[] { Path.Combine(root, "x/temp"), Path.Combine(root, "y/temp") }, found.ToArray().OrderBy(x => x));
        }

        [Fact]
        public void ASecondCopyCannotTakeTheProgramLock()
        {
            Assert.True(CleanupHelper.TryAcquire());
            bool second = true;
            Thread other = new Thread(() => second = CleanupHelper.TryAcquire());
            other.Start();
            other.Join();
            CleanupHelper.Release();
            Assert.False(second);
        }
    }
}
