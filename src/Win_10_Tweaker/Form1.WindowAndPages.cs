/*
 * Builds the main window and runs page navigation, dragging, fade-in and skin painting. The
 * constructor wires the service labels and menu sections, then opens page 1. Every left-menu
 * handler goes through OpenPage, which calls ClickLeftMenu so that exactly one listed page is
 * visible and its link is marked. OpenPage then sets the tip and the page-specific buttons.
 * mainTimer drives Timer_Tick until the fade and the icon slide are both done, and PaintSkin swaps
 * one gradient Paint handler for another.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Win_10_Tweaker
{
    public partial class Form1 : BaseForm
    {
        public Form1()
        {
            this.InitializeComponent();
            // The list keeps the order Serv1 to Serv32, and all 32 labels share ServLabel_Click.
            this.servLabels = new List<Label>
            {
                this.Serv1, this.Serv2, this.Serv3, this.Serv4, this.Serv5, this.Serv6, this.Serv7, this.Serv8,
                this.Serv9, this.Serv10, this.Serv11, this.Serv12, this.Serv13, this.Serv14, this.Serv15, this.Serv16,
                this.Serv17, this.Serv18, this.Serv19, this.Serv20, this.Serv21, this.Serv22, this.Serv23, this.Serv24,
                this.Serv25, this.Serv26, this.Serv27, this.Serv28, this.Serv29, this.Serv30, this.Serv31, this.Serv32
            };
            this.servLabels.ForEach(x => x.Click += this.ServLabel_Click);
            // Load is wired here in code, not in the designer.
            this.Load += this.Form1_Load;
            this.autorunpanel.VisibleChanged += this.HandleAutorunsVisibleChanged;
            // Each section link toggles only its own panel.
            this.linkmenu1.LinkClicked += (s, e) => this.ToggleMenuSection(this.linkmenu1, this.panelmenu1);
            this.linkmenu2.LinkClicked += (s, e) => this.ToggleMenuSection(this.linkmenu2, this.panelmenu2);
            this.linkmenu3.LinkClicked += (s, e) => this.ToggleMenuSection(this.linkmenu3, this.panelmenu3);
            this.linkmenu4.LinkClicked += (s, e) => this.ToggleMenuSection(this.linkmenu4, this.panelmenu4);
            this.linkmenu5.LinkClicked += (s, e) => this.ToggleMenuSection(this.linkmenu5, this.panelmenu5);
            this.linkmenu6.LinkClicked += (s, e) => this.ToggleMenuSection(this.linkmenu6, this.panelmenu6);
            this.linkmenu7.LinkClicked += (s, e) => this.ToggleMenuSection(this.linkmenu7, this.panelmenu7);
            // The designer's 13-pixel height shows no text where the font is taller (Mono's stand-in for Tahoma).
            foreach (LinkLabel link in new[] { this.linkmenu1, this.linkmenu2, this.linkmenu3, this.linkmenu4, this.linkmenu5, this.linkmenu6, this.linkmenu7 })
            {
                link.AutoSize = true;
            }
            // The window opens on page 1, but with the "TipDefault" tip rather than the one its
            // menu link shows.
            this.OpenPage(this.LeftMenu1, this.MainPanel1, "TipDefault", true);
            this.dot1.Visible = this.dot2.Visible = this.dot3.Visible = false;
        }

        // The colour of the marked menu entry and of a service label chosen to be disabled.
        private readonly Color Blue = Color.FromArgb(131, 184, 228);

        /// <summary>
        /// The link colour ClickLeftMenu gives to every menu entry that is not marked.
        /// </summary>
        private readonly Color Neutral = Color.White;

        /// <summary>The tweak page on show (pages 1 to 4).</summary>
        private Panel TweakPage => new[] { this.MainPanel1, this.MainPanel2, this.MainPanel3 }.FirstOrDefault(x => x.Visible) ?? this.MainPanel4;

        /// <summary>
        /// Returns the text it is given unchanged.
        /// </summary>
        internal static string Suspect_Translate(string text)
        {
            return text;
        }

        /// <summary>
        /// Reading Handle creates the window handle if it doesn't exist yet.
        /// </summary>
        private IntPtr GetWindowHandle()
        {
            return this.Handle;
        }

        /// <summary>The window follows the pointer while the title is held.</summary>
        private void Header_MouseDown(object sender, MouseEventArgs e)
        {
            // Moves the window by the pointer's offset from where the press started. With start
            // (100,100), origin (300,200) and the pointer at (110,95), the window goes to
            // (310,195).
            Point start = Cursor.Position;
            Point origin = this.Location;
            while (Control.MouseButtons == MouseButtons.Left)
            {
                this.Location = new Point(origin.X + Cursor.Position.X - start.X, origin.Y + Cursor.Position.Y - start.Y);
                // DoEvents keeps the window painting and handling messages during the loop. The
                // loop ends when the left button is released.
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Fades the window in, and slides the header icons, which the start moved up one icon
        /// height, back down to their place (CloseIconTop).
        /// </summary>
        private void Timer_Tick(object sender, EventArgs e)
        {
            // Raises opacity by 0.05 per tick. Starting from 0, it reaches 0.97 or more on the
            // 20th tick.
            if (this.Opacity < 0.97)
            {
                this.Opacity += 0.05;
            }
            // Icons move down 1 px per tick until the close icon reaches CloseIconTop.
            if (this.CloseIcon.Location.Y < Settings.Config.CloseIconTop)
            {
                foreach (Control icon in new Control[] { this.CloseIcon, this.AboutIcon, this.SettingsIcon, this.PlayIcon, this.MinimizeIcon })
                {
                    icon.Location = new Point(icon.Location.X, icon.Location.Y + 1);
                }
            }
            else if (this.Opacity >= 0.97)
            {
                // The timer stops only when both the slide and the fade are finished.
                this.mainTimer.Stop();
            }
        }

        /// <summary>
        /// The handler currently hooked to Paint, kept so PaintSkin can remove it before adding the
        /// next one.
        /// </summary>
        private FormPaintHandler skinPainter;

        /// <summary>Paints the window as a gradient from color1 to color2, the menu and header in color2.</summary>
        internal void PaintSkin(Color color1, Color color2)
        {
            if (this.skinPainter != null)
            {
                // Without this removal, every skin change would add one more gradient painter to
                // Paint.
                this.Paint -= this.skinPainter.PaintGradientBackground;
            }
            this.skinPainter = new FormPaintHandler { Owner = this, color1 = color1, color2 = color2 };
            this.Paint += this.skinPainter.PaintGradientBackground;
            this.LeftPanel.BackColor = color2;
            this.HeaderPanel.BackColor = color2;
            this.Invalidate();
        }

        /// <summary>Shows the page of the link, marks the link and hides the other pages.</summary>
        private void ClickLeftMenu(LinkLabel link, Panel page)
        {
            this.ServClose();
            // Only links whose names start with "LeftMenu" are reset, so the linkmenu section
            // links keep their colours.
            foreach (LinkLabel menu in this.LeftPanel.Controls.OfType<LinkLabel>().Where(x => x.Name.StartsWith("LeftMenu")))
            {
                menu.LinkColor = this.Neutral;
            }
            // A page missing from this list is never hidden. If page is not in it, every listed
            // page is hidden.
            foreach (Panel panel in new[] { this.MainPanel1, this.MainPanel2, this.MainPanel3, this.MainPanel4, this.MainPanel5Serv1, this.MainPanel5Serv2, this.MainPanel6, this.MainPanel7, this.MainPanel8, this.MainPanel9, this.MainPanel10, this.MainPanel11, this.CleanerMainPanel })
            {
                panel.Visible = panel == page;
            }
            link.LinkColor = this.Blue;
        }

        /// <summary>Opens a page with its tip, and the Apply button where the page has one.</summary>
        private void OpenPage(LinkLabel link, Panel page, string tip, bool apply)
        {
            this.ClickLeftMenu(link, page);
            // Setting x to the form width moves PanelOffer past the right edge of the window.
            this.PanelOffer.Location = new Point(this.Width, this.PanelOffer.Location.Y);
            this.TipDefault.Text = Settings.Config.GetText(tip);
            this.Apply.Text = Settings.Config.GetText(this.Apply.Name);
            this.Apply.Visible = apply;
            // AddToApply belongs to page 6 only, and the remove-all and reset-all buttons to page
            // 7 only.
            this.AddToApply.Visible = page == this.MainPanel6;
            this.RemAllButton.Visible = page == this.MainPanel7;
            this.ResAllButton.Visible = page == this.MainPanel7;
            this.ButtonBack.Visible = false;
            this.ServDownPanel.Visible = false;
        }

        private void LeftMenu1_LinkClicked(object sender, EventArgs e) => this.OpenPage(this.LeftMenu1, this.MainPanel1, "TipConfidentiality", true);

        private void LeftMenu2_LinkClicked(object sender, EventArgs e) => this.OpenPage(this.LeftMenu2, this.MainPanel2, "TipContextMenu", true);

        private void LeftMenu3_LinkClicked(object sender, EventArgs e) => this.OpenPage(this.LeftMenu3, this.MainPanel3, "TipInterface", true);

        private void LeftMenu4_LinkClicked(object sender, EventArgs e) => this.OpenPage(this.LeftMenu4, this.MainPanel4, "TipSystem", true);

        private void LeftMenu6_LinkClicked(object sender, EventArgs e) => this.OpenPage(this.LeftMenu6, this.MainPanel6, "TipCleaner", true);

        private void LeftMenu7_LinkClicked(object sender, EventArgs e)
        {
            this.OpenPage(this.LeftMenu7, this.MainPanel7, "TipApps", false);
            // The app buttons are loaded after the page is shown, on every visit.
            this.LoadMetroAppButtons();
        }

        private void LeftMenu8_LinkClicked(object sender, EventArgs e) => this.OpenPage(this.LeftMenu8, this.MainPanel8, "TipStartup", false);

        private void LeftMenu10_LinkClicked(object sender, EventArgs e) => this.OpenPage(this.LeftMenu10, this.MainPanel10, "TipVirusTotal", false);

        private struct ShortcutHolder
        {
            public FileDialog dialog;
        }

        private struct FileTarget
        {
            public string file;
        }

        private sealed partial class CheckerHandlerHolder
        {
            /// <summary>
            /// Handler is static, so all holders share it, while MainForm and checker belong to
            /// each instance.
            /// </summary>
            public static EventHandler Handler;

            public Form1 MainForm;

            public INTERFACE checker;
        }

        private static class ConvertCallSiteCache
        {
            /// <summary>
            /// A static field, so one call site turning an object into IShellTarget is shared by
            /// every caller.
            /// </summary>
            public static CallSite<Func<CallSite, object, IShellTarget>> Site;
        }

        private static class ConvertCallSiteCacheAlt
        {
            public static CallSite<Func<CallSite, object, IShellTarget>> Site;
        }
    }
}
