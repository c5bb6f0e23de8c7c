/*
 * Drives the services page of Form1 through its group labels and the yes/no choice panel, then
 * checks the labels and the Start values under the HKLM service keys. Choose opens one group's
 * choice and answers it. WithServices creates the service keys a test needs with given Start
 * values, and afterwards deletes the test's own keys plus any of the well-known keys that were
 * missing before. Start reads a value back, so a test can compare it with the 2, 3 or 4 it
 * expects. Tests that swap ServiceCatalog.Groups entries or write the Services Backup value put
 * them back in finally, because both outlive a single test.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Services;
using Win_10_Tweaker;
using Xunit;

namespace WinTX.Tests
{
    public class ServicesTests
    {
        /// <summary>
        /// Relative to HKLM; the trailing backslash lets a service name be appended directly, as in
        /// Key + "PerfHost".
        /// </summary>
        private const string Key = @"SYSTEM\CurrentControlSet\Services\";

        /// <summary>
        /// The colour a group label takes once it is chosen, compared with ForeColor by value.
        /// </summary>
        private static readonly Color Blue = Color.FromArgb(131, 184, 228);

        /// <summary>Clicks the label of the group and answers with the button.</summary>
        private static void Choose(Form1 form, int group, string button)
        {
            Ui.Call(Ui.Get<Label>(form, "Serv" + group), "OnClick", EventArgs.Empty);
            // Before answering, the choice panel must be shown together with the ServDescription
            // form, which the first test expects gone after a yes.
            Assert.True(Ui.Get<Panel>(form, "ServPanelChoice").Visible);
            Assert.NotNull(Application.OpenForms["ServDescription"]);
            Ui.Get<Button>(form, button).PerformClick();
        }

        /// <summary>Service keys that exist for the test only (HKLM is shared), with their Start values.</summary>
        private static void WithServices(Action test, params (string name, int start)[] services)
        {
            // The restore needs PerfHost and writes wuauserv and Remote Assistance, as every Windows has them.
            List<string> made = services.Select(x => Key + x.name).Concat(new[] { Key + "wuauserv", Key + "PerfHost", @"SYSTEM\CurrentControlSet\Control\Remote Assistance" }.Where(x => Registry.LocalMachine.OpenSubKey(x) == null)).ToList();
            // made is a list built before this line, so its check for missing keys sees the
            // machine as it was; PerfHost is created either way but deleted later only if it was
            // missing.
            Registry.LocalMachine.CreateSubKey(Key + "PerfHost").Dispose();
            services.ToList().ForEach(x =>
            {
                // CreateSubKey opens an existing key too, so the given Start value overwrites any
                // former one.
                using (RegistryKey key = Registry.LocalMachine.CreateSubKey(Key + x.name))
                    key.SetValue("Start", x.start);
            });
            try
            {
                test();
            }
            finally
            {
                // With false, DeleteSubKeyTree does not throw when a key is already gone.
                made.ForEach(x => Registry.LocalMachine.DeleteSubKeyTree(x, false));
            }
        }

        /// <summary>
        /// A DWORD comes back boxed as an int, so Assert.Equal(4, Start(...)) compares int with
        /// int.
        /// </summary>
        private static object Start(string name)
        {
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(Key + name))
                return key.GetValue("Start");
        }

        [Fact]
        public void ChoicesTakeTheGroupsTheyDependOnAlong()
        {
            using (Form1 form = Ui.StartedForm())
            {
                Choose(form, 12, "ServYes");
                // Choosing 12 also marks 4, 8, 24 and 25, the groups it takes along.
                Assert.All(new[] { 12, 4, 8, 24, 25 }, x => Assert.Equal(Blue, Ui.Get<Label>(form, "Serv" + x).ForeColor));
                Assert.Null(Application.OpenForms["ServDescription"]);
                Choose(form, 8, "ServNo");
                // Refusing 8 strikes out 4 and 12 with it, while 25, taken along by 12, keeps the
                // chosen colour.
                Assert.All(new[] { 8, 4, 12 }, x => Assert.Equal(FontStyle.Strikeout, Ui.Get<Label>(form, "Serv" + x).Font.Style));
                Assert.Equal(Blue, Ui.Get<Label>(form, "Serv25").ForeColor);
            }
        }

        [Fact]
        public void ApplyDisablesTheServicesOfTheChosenGroupsOnly()
        {
            // Both groups are pointed at services that exist only in this test, so applying
            // touches no real service; the former lists are kept to put back in finally.
            List<string> one = ServiceCatalog.Groups["Serv20"], two = ServiceCatalog.Groups["Serv21"];
            ServiceCatalog.Groups["Serv20"] = new List<string> { "WinTXi7One" };
            ServiceCatalog.Groups["Serv21"] = new List<string> { "WinTXi7Two" };
            try
            {
                WithServices(() =>
                {
                    using (Form1 form = Ui.StartedForm())
                    {
                        Choose(form, 20, "ServYes");
                        Ui.Call(form, "Services");
                        Ui.PumpUntil(() => Ui.Get<Control>(form, "Apply").Visible);
                        // Only Serv20 was chosen: its service goes from 3 to 4, while the service
                        // of Serv21 stays at 3.
                        Assert.Equal(4, Start("WinTXi7One"));
                        Assert.Equal(3, Start("WinTXi7Two"));
                    }
                }, ("WinTXi7One", 3), ("WinTXi7Two", 3));
            }
            finally
            {
                ServiceCatalog.Groups["Serv20"] = one;
                ServiceCatalog.Groups["Serv21"] = two;
            }
        }

        [Fact]
        public void TheRestoreBringsBackTheStartTypesOfTheBackup()
        {
            try
            {
                WithServices(() =>
                {
                    using (Form1 form = Ui.StartedForm())
                    {
                        // No backup saved yet: the restore runs to its end all the same.
                        Ui.Call(Ui.Get<Control>(form, "ButtonBack"), "OnClick", EventArgs.Empty);
                        Ui.PumpUntil(() => Ui.Get<Control>(form, "Apply").Visible);
                        // With nothing to restore, the service keeps the 4 it was created with.
                        Assert.Equal(4, Start("WinTXi7Three"));
                        // The backup as the first visit of the page writes it.
                        Settings.Config.SettingsKey.SetValue("Services Backup", new[] { "Windows Registry Editor Version 5.00" + Environment.NewLine, $"[HKEY_LOCAL_MACHINE\\{Key}WinTXi7Three]{Environment.NewLine}\"Start\"=dword:00000002{Environment.NewLine}" }, RegistryValueKind.MultiString);
                        // The backup is .reg text in a multi-string, a header and then one key
                        // with Start as dword 2, and the restore writes that 2 back over the 4.
                        Ui.Call(Ui.Get<Control>(form, "ButtonBack"), "OnClick", EventArgs.Empty);
                        Ui.PumpUntil(() => Ui.Get<Control>(form, "Apply").Visible);
                        Assert.Equal(2, Start("WinTXi7Three"));
                    }
                }, ("WinTXi7Three", 4));
            }
            finally
            {
                // The backup sits in the settings key that other tests share, so it is removed
                // even when an assertion fails.
                Settings.Config.SettingsKey.DeleteValue("Services Backup", false);
            }
        }
    }
}
