using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using AntiSpy_services;

namespace System.Deps
{
    /// <summary>
    /// The licence: this PC's id and the licence server's answer for it.
    /// </summary>
    public class Infobase
    {
        public static readonly Infobase Current = new Infobase();

        public static string pcid;

        /// <summary>Computes this PC's id from the machine and user names.</summary>
        public static void Own()
        {
            using (SHA256 sha = SHA256.Create())
            {
                byte[] hash = sha.ComputeHash(Encoding.UTF8.GetBytes(Environment.MachineName + "\\" + Environment.UserName));
                Infobase.pcid = string.Concat(hash.Take(8).Select(x => x.ToString("X2")));
            }
        }

        /// <summary>
        /// True when the licence server lists this PC's id; no answer means not licensed.
        /// </summary>
        public async Task<bool> New()
        {
            Infobase.Own();
            try
            {
                string response = await SystemHelper.GetStringAsync("https://127.0.0.1/?pcid=" + Infobase.pcid);
                return response.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries).Contains(Infobase.pcid);
            }
            catch
            {
                return false;
            }
        }
    }
}
