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
            // Each scan scores its own folders: two alike are too few, whatever the scan before.
            Directory.Delete(Path.Combine(root, "z"), true);
            Directory.Delete(Path.Combine(root, "w"), true);
            List<string> again = Task.Run(() => new CleanupScanner().ScanAsync(new List<string> { root })).Result;
            Directory.Delete(root, true);
            Assert.Equal(new[] { Path.Combine(root, "x/temp"), Path.Combine(root, "y/temp") }, found.ToArray().OrderBy(x => x));
            Assert.Empty(again);
        }

        [Fact]
        public void ASecondCopyCannotTakeTheProgramLock()
        {
            bool first = false, second = true;
            ManualResetEvent held = new ManualResetEvent(false), done = new ManualResetEvent(false);
            Thread owner = new Thread(() =>
            {
                first = CleanupHelper.TryAcquire();
                held.Set();
                done.WaitOne();
                // The refused attempt cleared the shared flag; taking the lock again sets it, so
                // both holds are let go and later tests find the lock free.
                CleanupHelper.TryAcquire();
                CleanupHelper.Release();
                CleanupHelper.Release();
            });
            owner.Start();
            held.WaitOne();
            Thread other = new Thread(() => second = CleanupHelper.TryAcquire());
            other.Start();
            other.Join();
            done.Set();
            owner.Join();
            Assert.True(first);
            Assert.False(second);
        }
    }
}
