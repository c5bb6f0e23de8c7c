using System.IO;
using System.Windows.Forms;
using Win_10_Tweaker;
using Xunit;

namespace WinTX.Tests
{
    public class FileCheckTests
    {
        [Fact]
        public void AClickOnThePageEndsAtTheOfferWithoutLicence()
        {
            using (Form1 form = Ui.StartedForm())
            {
                Settings.Config.SettingsKey.DeleteValue("API Key", false);
                Ui.Call(form, "LeftMenu10_LinkClicked", null, null);
                Ui.Call(form, "PanelVT_Click", null, null);
                Ui.PumpUntil(() => form.Opacity < 0.99);
                Assert.Null(Ui.Get<Panel>(form, "MainPanel10").Controls["APIKeyField"]);
            }
        }

        [Fact]
        public void ADroppedFileEndsAtTheOfferWithoutLicence()
        {
            string file = Path.GetTempFileName();
            try
            {
                using (Form1 form = Ui.StartedForm())
                {
                    Settings.Config.SettingsKey.SetValue("API Key", new string('a', 64));
                    DragEventArgs drop = new DragEventArgs(new DataObject(DataFormats.FileDrop, new[] { file }), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.None);
                    Ui.Call(form, "PanelVT_DragEnter", null, drop);
                    Assert.Equal(DragDropEffects.Copy, drop.Effect);
                    Ui.Call(form, "PanelVT_DragDrop", null, drop);
                    Ui.PumpUntil(() => form.Opacity < 0.99);
                    Assert.False(Ui.Get<Label>(form, "PleaseWaitVT").Visible);
                }
            }
            finally
            {
                Settings.Config.SettingsKey.DeleteValue("API Key", false);
                File.Delete(file);
            }
        }
    }
}
