/*
 * Checks what starting Form1 leaves behind: the default skin on a settings key without Skin, the
 * installed services list, the first page shown, and the regions of the menu buttons. The second
 * test checks that a menu entry shows its own page alone. A test service key is created under HKLM
 * before the start, so ServiceCatalog.InstalledServices has to list it, and it is deleted in
 * finally.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
using Services;
using Win_10_Tweaker;
using Xunit;

namespace WinTX.Tests
{
    public class StartTests
    {
        [Fact]
        public void TheStartRunsToItsEndOnAFreshSettingsKey()
        {
            // Without Skin, the start has to write DarkSkin itself.
            Settings.Config.SettingsKey.DeleteValue("Skin", false);
            using (RegistryKey service = Registry.LocalMachine.CreateSubKey(@"SYSTEM\CurrentControlSet\Services\WinTXTestService"))
            {
                service.SetValue("Start", 2);
            }
            try
            {
                using (Form1 form = Ui.StartedForm())
                {
                    Assert.Equal("DarkSkin", Settings.Config.SettingsKey.GetValue("Skin"));
                    // Names are compared in lower case, so the casing the catalog keeps does not
                    // matter.
                    Assert.Contains("wintxtestservice", ServiceCatalog.InstalledServices.ConvertAll(x => x.ToLower()));
                    Assert.True(Ui.Get<Panel>(form, "MainPanel1").Visible);
                    // A repaint of a menu button frees the rounded region that it replaces.
                    Control apply = Ui.Get<Control>(form, "Apply");
                    Region region = apply.Region;
                    apply.Refresh();
                    Assert.NotSame(region, apply.Region);
                    // The old region throws on use, which shows that the repaint disposed of it.
                    Assert.Throws<ArgumentException>(() => region.GetBounds(apply.CreateGraphics()));
                }
            }
            finally
            {
                Registry.LocalMachine.DeleteSubKeyTree(@"SYSTEM\CurrentControlSet\Services\WinTXTestService", false);
            }
        }

        [Fact]
        public void AMenuEntryShowsItsPageAlone()
        {
            using (Form1 form = Ui.StartedForm())
            {
                // The handler is called with a null sender and null arguments, so it must not rely
                // on either.
                Ui.Call(form, "LeftMenu2_LinkClicked", null, null);
                Assert.True(Ui.Get<Panel>(form, "MainPanel2").Visible);
                Assert.False(Ui.Get<Panel>(form, "MainPanel1").Visible);
                // The chosen entry takes the accent blue, the others go back to white, and the tip
                // shows the text of that page.
                Assert.Equal(Color.FromArgb(131, 184, 228), Ui.Get<LinkLabel>(form, "LeftMenu2").LinkColor);
                Assert.Equal(Color.White, Ui.Get<LinkLabel>(form, "LeftMenu1").LinkColor);
                Assert.Equal(Settings.Config.GetText("TipContextMenu"), Ui.Get<Label>(form, "TipDefault").Text);
            }
        }
    }
}
