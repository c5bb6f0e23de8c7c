/*
 * Checks the settings form, RecommendationsHandler, beside a started Form1: a colour skin refused
 * without the licence, a language switch seen at once in the menu, the don't-ask-again answer of
 * WMessageBox, and the P key toggling TopMost. Config.SettingsKey keeps its values between runs,
 * so the tests delete the values they add or switch settings back.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Settings;
using Win_10_Tweaker;
using Xunit;

namespace WinTX.Tests
{
    public class SettingsTests
    {
        [Fact]
        public void AColourSkinIsRefusedWithoutTheLicence()
        {
            using (Form1 form = Ui.StartedForm())
            using (RecommendationsHandler settings = new RecommendationsHandler(form))
            {
                settings.Show();
                ((RadioButton)settings.Controls["SkySkin"]).PerformClick();
                // The refusal shows as a Popup whose message ends with the SkinPro text; the saved
                // skin and the checked button both stay DarkSkin.
                Ui.PumpUntil(() => Application.OpenForms.OfType<Popup>().Any(x => x.Message.EndsWith(Config.GetText("SkinPro"))));
                Assert.Equal("DarkSkin", Config.SettingsKey.GetValue("Skin"));
                Assert.True(((RadioButton)settings.Controls["DarkSkin"]).Checked);
            }
        }

        [Fact]
        public void TheLanguageSwitchesAtOnce()
        {
            // The test switches to the other one of English and Russian, then back to the language
            // it found.
            string first = Config.Language;
            using (Form1 form = Ui.StartedForm())
            using (RecommendationsHandler settings = new RecommendationsHandler(form))
            {
                Label menu = Ui.Get<Label>(form, "LeftMenu1");
                string before = menu.Text;
                ((RadioButton)settings.Controls[first == "Russian" ? "English" : "Russian"]).PerformClick();
                // The menu label changes without a restart, to the LeftMenu1 text of the new
                // language.
                Ui.PumpUntil(() => menu.Text != before);
                Assert.Equal(Config.GetText("LeftMenu1"), menu.Text);
                Assert.Equal(Config.Language, Config.SettingsKey.GetValue("Language"));
                ((RadioButton)settings.Controls[first]).PerformClick();
                Ui.PumpUntil(() => menu.Text == before);
            }
            // Both clicks wrote Language, so the value is removed at the end.
            Config.SettingsKey.DeleteValue("Language");
        }

        [Fact]
        public void DontAskAgainAnswersYesWithoutShowing()
        {
            int shown = 0;
            // Runs on Application.Idle, which fires while the modal box pumps messages: it ticks
            // dontAskBox and clicks Yes on every open WMessageBox, counting each one.
            EventHandler answer = (sender, e) =>
            {
                foreach (WMessageBox box in Application.OpenForms.OfType<WMessageBox>().ToList())
                {
                    shown++;
                    Ui.Get<CheckBox>(box, "dontAskBox").Checked = true;
                    box.Controls.OfType<Button>().First(x => x.DialogResult == DialogResult.Yes).PerformClick();
                }
            };
            Application.Idle += answer;
            try
            {
                // The first call shows the box and keeps the answer under the name given last; the
                // second call answers Yes from it without showing anything, so shown stays 1.
                Assert.Equal(DialogResult.Yes, WMessageBox.Show("?", "", WMessageBox.MessageButtons.YesNo, true, "WinTX test answer"));
                Assert.Equal(DialogResult.Yes, WMessageBox.Show("?", "", WMessageBox.MessageButtons.YesNo, true, "WinTX test answer"));
                Assert.Equal(1, shown);
            }
            finally
            {
                Application.Idle -= answer;
                Config.SettingsKey.DeleteValue("WinTX test answer", false);
            }
        }

        [Fact]
        public void PTogglesAlwaysOnTop()
        {
            using (Form1 form = Ui.StartedForm())
            {
                // TopMost must be false first, so both toggles start from a known state.
                Ui.PumpUntil(() => !form.TopMost);
                Ui.Call(form, "Form1_KeyDown", form, new KeyEventArgs(Keys.P));
                Assert.True(form.TopMost);
                Ui.Call(form, "Form1_KeyDown", form, new KeyEventArgs(Keys.P));
                Assert.False(form.TopMost);
            }
        }
    }
}
