using System;
using System.Drawing;
using System.Windows.Forms;

namespace Win_10_Tweaker
{
    /// <summary>
    /// A recommendation row: its text, blue once applied, and Apply and Restore buttons of the
    /// given size at the right. The restore button is shown only when the row can be restored.
    /// </summary>
    public class PersonalApplied : Panel
    {
        private readonly Label label = new Label { TextAlign = ContentAlignment.MiddleLeft };

        private readonly Button applyButton;

        private readonly Button restoreButton;

        public PersonalApplied(string text, Action apply, Action restore, Color color, bool applied, bool restorable, int width, int height)
        {
            this.BackColor = color;
            this.label.Text = text;
            this.applyButton = PersonalApplied.NewButton("PersonalApply", width, height);
            this.restoreButton = PersonalApplied.NewButton("PersonalRestore", width, height);
            this.restoreButton.Visible = restorable;
            this.applyButton.Click += delegate
            {
                apply();
                this.SetApplied(true);
            };
            this.restoreButton.Click += delegate
            {
                restore();
                this.SetApplied(false);
            };
            this.Controls.AddRange(new Control[] { this.label, this.applyButton, this.restoreButton });
            this.SetApplied(applied);
        }

        private static Button NewButton(string key, int width, int height)
        {
            Button button = new Button
            {
                Text = Settings.Config.GetText(key),
                Size = new Size(width, height),
                FlatStyle = FlatStyle.Flat,
                BackColor = SystemColors.Control
            };
            button.FlatAppearance.BorderSize = 0;
            return button;
        }

        private void SetApplied(bool applied)
        {
            this.label.ForeColor = applied ? Settings.Config.AccentColor : Settings.Config.TextColor;
            this.applyButton.Enabled = !applied;
            this.restoreButton.Enabled = applied;
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            int y = (this.Height - this.applyButton.Height) / 2;
            this.restoreButton.Location = new Point(this.Width - this.restoreButton.Width - 8, y);
            this.applyButton.Location = new Point(this.restoreButton.Left - this.applyButton.Width - 8, y);
            this.label.Bounds = new Rectangle(8, 0, this.applyButton.Left - 16, this.Height);
            base.OnLayout(levent);
        }
    }
}
