/*
 * Builds a fixed 440 by 200 dialog with a translated text and two flat buttons. Accept writes
 * "First Run Agreement" = "true" under the settings key and closes the dialog. Refuse hands
 * control to the owning Form1's ForceClose and writes nothing.
 */
using System.Drawing;
using System.Windows.Forms;
using Settings;

namespace Win_10_Tweaker
{
    /// <summary>
    /// The agreement shown on the first run: accepted, it is not shown again; refused, the
    /// program ends.
    /// </summary>
    public class Agreement : Form
    {
        public Agreement(Form1 owner)
        {
            // Skin runs before the size and controls are set, so those later assignments win over
            // anything it sets on the same properties.
            RecommendationsHandler.Skin(this);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Size = new Size(440, 200);
            this.Controls.Add(new Label
            {
                Text = Config.GetText("AgreementText"),
                Location = new Point(15, 15),
                Size = new Size(410, 130)
            });
            Button accept = new Button { Text = Config.GetText("AgreementAccept"), Location = new Point(200, 160), Size = new Size(110, 26), FlatStyle = FlatStyle.Flat };
            accept.Click += (sender, e) =>
            {
                Config.SettingsKey.SetValue("First Run Agreement", "true");
                this.Close();
            };
            Button refuse = new Button { Text = Config.GetText("AgreementRefuse"), Location = new Point(315, 160), Size = new Size(110, 26), FlatStyle = FlatStyle.Flat };
            refuse.Click += (sender, e) => owner.ForceClose();
            this.Controls.Add(accept);
            this.Controls.Add(refuse);
        }
    }
}
