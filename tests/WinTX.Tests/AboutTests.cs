using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using Settings;
using Win_10_Tweaker;
using Xunit;

namespace WinTX.Tests
{
    public class AboutTests
    {
        [Fact]
        public void TheUpdateCheckAsksTheServerOfTheSettings()
        {
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            string address = $"http://127.0.0.1:{((IPEndPoint)free.LocalEndpoint).Port}/";
            free.Stop();
            Version version = typeof(About).Assembly.GetName().Version;
            string answer = null;
            using (HttpListener server = new HttpListener { Prefixes = { address } })
            using (Form1 form = Ui.StartedForm())
            using (About about = new About(form))
            {
                server.Start();
                Task.Run(() =>
                {
                    while (true)
                    {
                        HttpListenerContext context = server.GetContext();
                        byte[] data = Encoding.ASCII.GetBytes(answer);
                        context.Response.OutputStream.Write(data, 0, data.Length);
                        context.Response.Close();
                    }
                });
                about.Show();
                LinkLabel link = Ui.Get<LinkLabel>(about, "CheckForUpdates");
                foreach (var (served, expected) in new[] { (new Version(version.Major, version.Minor + 1, 0, 0).ToString(), "AboutUpdateFound"), (version + "\n", "AboutUpToDate"), (null, "AboutUpdateFailed") })
                {
                    answer = served;
                    if (served == null)
                    {
                        Config.SettingsKey.DeleteValue("Update Server");
                    }
                    else
                    {
                        Config.SettingsKey.SetValue("Update Server", address);
                    }
                    about.CheckForUpdates_LinkClicked(link, null);
                    Ui.PumpUntil(() => link.Text == Config.GetText(expected));
                }
            }
        }
    }
}
