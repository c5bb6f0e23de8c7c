/*
 * Sets layout, colors and click and drag-drop handlers for the form's panels, labels, buttons and
 * results grid.
 */
using System;
using System.Drawing;
using System.Windows.Forms;


namespace Win_10_Tweaker
{
    public partial class Form1 : BaseForm
    {
        #region Windows initialize 
      
        #region Referenced ControlsI

        /// <summary>
        /// The local cell style is built here and then assigned as the Table grid's default cell
        /// style.
        /// </summary>
        private void InitializeComponentPart4()

        {
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            this._mother1.Name = "_mother1";

            this._mother1.Size = new Size(19, 13);

            this._mother1.TabIndex = 55;

            this._mother1.Text = "...";

            this._cpu.AutoSize = true;

            this._cpu.ForeColor = Color.AliceBlue;

            this._cpu.Location = new Point(24, 86);

            this._cpu.Name = "_cpu";

            this._cpu.Size = new Size(0, 13);

            this._cpu.TabIndex = 56;

            this._cpu1.AutoSize = true;

            this._cpu1.ForeColor = Color.AliceBlue;

            this._cpu1.Location = new Point(155, 86);

            this._cpu1.Name = "_cpu1";

            this._cpu1.Size = new Size(19, 13);

            this._cpu1.TabIndex = 57;

            this._cpu1.Text = "...";

            this._gpu.AutoSize = true;

            this._gpu.ForeColor = Color.AliceBlue;

            this._gpu.Location = new Point(24, 108);

            this._gpu.Name = "_gpu";

            this._gpu.Size = new Size(0, 13);

            this._gpu.TabIndex = 58;

            this._gpu1.AutoSize = true;

            this._gpu1.ForeColor = Color.AliceBlue;

            this._gpu1.Location = new Point(155, 108);

            this._gpu1.Name = "_gpu1";

            this._gpu1.Size = new Size(19, 13);

            this._gpu1.TabIndex = 59;

            this._gpu1.Text = "...";

            this._monitor.AutoSize = true;

            this._monitor.ForeColor = Color.AliceBlue;

            this._monitor.Location = new Point(24, 130);

            this._monitor.Name = "_monitor";

            this._monitor.Size = new Size(0, 13);

            this._monitor.TabIndex = 60;

            this._monitor1.AutoSize = true;

            this._monitor1.ForeColor = Color.AliceBlue;

            this._monitor1.Location = new Point(155, 130);

            this._monitor1.Name = "_monitor1";

            this._monitor1.Size = new Size(19, 13);

            this._monitor1.TabIndex = 61;

            this._monitor1.Text = "...";

            this._ram.AutoSize = true;

            this._ram.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);

            this._ram.ForeColor = Color.AliceBlue;

            this._ram.Location = new Point(24, 152);

            this._ram.Name = "_ram";

            this._ram.Size = new Size(0, 13);

            this._ram.TabIndex = 64;

            this._ram1.AutoSize = true;

            this._ram1.ForeColor = Color.AliceBlue;

            this._ram1.Location = new Point(155, 152);

            this._ram1.Name = "_ram1";

            this._ram1.Size = new Size(19, 13);

            this._ram1.TabIndex = 65;

            this._ram1.Text = "...";

            this._drive.AutoSize = true;

            this._drive.ForeColor = Color.AliceBlue;

            this._drive.Location = new Point(24, 174);

            this._drive.Name = "_drive";

            this._drive.Size = new Size(0, 13);

            this._drive.TabIndex = 176;

            this._drive1.AutoSize = true;

            this._drive1.ForeColor = Color.AliceBlue;

            this._drive1.Location = new Point(155, 174);

            this._drive1.Name = "_drive1";

            this._drive1.Size = new Size(19, 13);

            this._drive1.TabIndex = 177;

            this._drive1.Text = "...";

            this._usb.AutoSize = true;

            this._usb.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);

            this._usb.ForeColor = Color.AliceBlue;

            this._usb.Location = new Point(24, 196);

            this._usb.Name = "_usb";

            this._usb.Size = new Size(0, 13);

            this._usb.TabIndex = 180;

            this._usb1.AutoSize = true;

            this._usb1.ForeColor = Color.AliceBlue;

            this._usb1.Location = new Point(155, 196);

            this._usb1.Name = "_usb1";

            this._usb1.Size = new Size(19, 13);

            this._usb1.TabIndex = 181;

            this._usb1.Text = "...";

            this._pctime.AutoSize = true;

            this._pctime.ForeColor = Color.AliceBlue;

            this._pctime.Location = new Point(24, 218);

            this._pctime.Name = "_pctime";

            this._pctime.Size = new Size(0, 13);

            this._pctime.TabIndex = 51;

            this._pctime1.AutoSize = true;

            this._pctime1.ForeColor = Color.AliceBlue;

            this._pctime1.Location = new Point(155, 218);

            this._pctime1.Name = "_pctime1";

            this._pctime1.Size = new Size(19, 13);

            this._pctime1.TabIndex = 52;

            this._pctime1.Text = "...";

            this._ip.AutoSize = true;

            this._ip.ForeColor = Color.AliceBlue;

            this._ip.Location = new Point(24, 240);

            this._ip.Name = "_ip";

            this._ip.Size = new Size(0, 13);

            this._ip.TabIndex = 49;

            this._ip1.AutoSize = true;

            this._ip1.ForeColor = Color.AliceBlue;

            this._ip1.Location = new Point(155, 240);

            this._ip1.Name = "_ip1";

            this._ip1.Size = new Size(19, 13);

            this._ip1.TabIndex = 50;

            this._ip1.Text = "...";

            this._ip1.Visible = false;

            this._speed.AutoSize = true;

            this._speed.ForeColor = Color.AliceBlue;

            this._speed.Location = new Point(24, 262);

            this._speed.Name = "_speed";

            this._speed.Size = new Size(0, 13);

            this._speed.TabIndex = 62;

            this._speed1.AutoSize = true;

            this._speed1.ForeColor = Color.AliceBlue;

            this._speed1.Location = new Point(155, 262);

            this._speed1.Name = "_speed1";

            this._speed1.Size = new Size(19, 13);

            this._speed1.TabIndex = 63;

            this._speed1.Text = "...";

            this.AboutIcon.BackColor = Color.Transparent;

            this.AboutIcon.BackgroundImage = UWP_APP.AboutIcon;

            this.AboutIcon.BackgroundImageLayout = ImageLayout.Stretch;

            this.AboutIcon.FlatAppearance.BorderColor = Color.FromArgb(23, 28, 42);

            this.AboutIcon.FlatAppearance.BorderSize = 0;

            this.AboutIcon.FlatAppearance.MouseDownBackColor = Color.Transparent;

            this.AboutIcon.FlatAppearance.MouseOverBackColor = Color.Transparent;

            this.AboutIcon.FlatStyle = FlatStyle.Flat;

            this.AboutIcon.Location = new Point(646, 5);

            this.AboutIcon.Name = "AboutIcon";

            this.AboutIcon.Size = new Size(22, 22);

            this.AboutIcon.TabIndex = 16;

            this.AboutIcon.UseVisualStyleBackColor = false;

            this.AboutIcon.Click += new EventHandler(this.AboutIcon_Click);

            this.CloseIcon.BackColor = Color.Transparent;

            this.CloseIcon.BackgroundImage = UWP_APP.CloseIcon;

            this.CloseIcon.BackgroundImageLayout = ImageLayout.Stretch;

            this.CloseIcon.FlatAppearance.BorderColor = Color.FromArgb(23, 28, 42);

            this.CloseIcon.FlatAppearance.BorderSize = 0;

            this.CloseIcon.FlatAppearance.MouseDownBackColor = Color.Transparent;

            this.CloseIcon.FlatAppearance.MouseOverBackColor = Color.Transparent;

            this.CloseIcon.FlatStyle = FlatStyle.Flat;

            this.CloseIcon.Location = new Point(677, 5);

            this.CloseIcon.Name = "CloseIcon";

            this.CloseIcon.Size = new Size(22, 22);

            this.CloseIcon.TabIndex = 17;

            this.CloseIcon.UseVisualStyleBackColor = false;

            this.CloseIcon.Click += new EventHandler(this.CloseIcon_Click);

            this.MainPanel10.AutoScroll = true;

            this.MainPanel10.BackColor = Color.Transparent;

            this.MainPanel10.Controls.Add(this.scanner);

            this.MainPanel10.Controls.Add(this.PleaseWaitVT);

            this.MainPanel10.Controls.Add(this.MainPanel10Line2);

            this.MainPanel10.Controls.Add(this.MainPanel10Line1);

            this.MainPanel10.Controls.Add(this.DropFileHereVT);

            this.MainPanel10.Controls.Add(this.panelVT);

            this.MainPanel10.Location = new Point(232, 45);

            this.MainPanel10.Name = "MainPanel10";

            this.MainPanel10.Size = new Size(470, 424);

            this.MainPanel10.TabIndex = 171;

            this.MainPanel10.Tag = "feedback";

            this.scanner.BackgroundImageLayout = ImageLayout.Stretch;

            this.scanner.Image = UWP_APP.Uploader;

            this.scanner.Location = new Point(198, 87);

            this.scanner.Name = "scanner";

            this.scanner.Size = new Size(64, 64);

            this.scanner.TabIndex = 175;

            this.scanner.TabStop = false;

            this.scanner.Visible = false;

            this.PleaseWaitVT.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 204);

            this.PleaseWaitVT.ForeColor = Color.FromArgb(131, 184, 228);

            this.PleaseWaitVT.Location = new Point(34, 199);

            this.PleaseWaitVT.Name = "PleaseWaitVT";

            this.PleaseWaitVT.Size = new Size(392, 107);

            this.PleaseWaitVT.TabIndex = 173;

            this.PleaseWaitVT.TextAlign = ContentAlignment.MiddleCenter;

            this.PleaseWaitVT.Visible = false;

            this.MainPanel10Line2.BackColor = Color.FromArgb(9, 0, 125);

            this.MainPanel10Line2.Location = new Point(0, 390);

            this.MainPanel10Line2.Name = "MainPanel10Line2";

            this.MainPanel10Line2.Size = new Size(470, 1);

            this.MainPanel10Line2.TabIndex = 174;

            this.MainPanel10Line2.TabStop = false;

            this.MainPanel10Line1.BackColor = Color.FromArgb(9, 0, 125);

            this.MainPanel10Line1.Location = new Point(0, 28);

            this.MainPanel10Line1.Name = "MainPanel10Line1";

            this.MainPanel10Line1.Size = new Size(470, 1);

            this.MainPanel10Line1.TabIndex = 173;

            this.MainPanel10Line1.TabStop = false;

            this.DropFileHereVT.BackColor = Color.Transparent;

            this.DropFileHereVT.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 204);

            this.DropFileHereVT.ForeColor = Color.FromArgb(131, 184, 228);

            this.DropFileHereVT.Location = new Point(55, -1);

            this.DropFileHereVT.Name = "DropFileHereVT";

            this.DropFileHereVT.Size = new Size(347, 20);

            this.DropFileHereVT.TabIndex = 172;

            this.DropFileHereVT.TextAlign = ContentAlignment.MiddleCenter;

            this.panelVT.AllowDrop = true;

            this.panelVT.AutoScroll = true;

            this.panelVT.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);

            this.panelVT.Location = new Point(0, 34);

            this.panelVT.Name = "panelVT";

            this.panelVT.Size = new Size(470, 350);

            this.panelVT.TabIndex = 172;

            this.panelVT.Click += new EventHandler(this.PanelVT_Click);

            this.panelVT.DragDrop += new DragEventHandler(this.PanelVT_DragDrop);

            this.panelVT.DragEnter += new DragEventHandler(this.PanelVT_DragEnter);

            this.MainPanel9.BackColor = Color.Transparent;

            this.MainPanel9.Controls.Add(this.panelLog);

            this.MainPanel9.Controls.Add(this.panelChoice);

            this.MainPanel9.Controls.Add(this.PanelDragnDropArea);

            this.MainPanel9.Controls.Add(this.restore1);

            this.MainPanel9.Controls.Add(this.compress1);

            this.MainPanel9.Controls.Add(this.OptRadioButton1);

            this.MainPanel9.Controls.Add(this.OptRadioButton2);

            this.MainPanel9.Controls.Add(this.OptRadioButton3);

            this.MainPanel9.Controls.Add(this.OptRadioButton4);

            this.MainPanel9.Controls.Add(this.restore2);

            this.MainPanel9.Controls.Add(this.compress2);

            this.MainPanel9.Controls.Add(this.restore3);

            this.MainPanel9.Controls.Add(this.compress3);

            this.MainPanel9.Controls.Add(this.compress4);

            this.MainPanel9.Controls.Add(this.compress5);

            this.MainPanel9.Controls.Add(this.checker4);

            this.MainPanel9.Controls.Add(this.checker3);

            this.MainPanel9.Controls.Add(this.checker2);

            this.MainPanel9.Controls.Add(this.checker1);

            this.MainPanel9.Controls.Add(this.checker5);

            this.MainPanel9.Controls.Add(this.progressBar2);

            this.MainPanel9.Controls.Add(this.progressBar5);

            this.MainPanel9.Controls.Add(this.tip5);

            this.MainPanel9.Controls.Add(this.progressBar1);

            this.MainPanel9.Controls.Add(this.progressBar4);

            this.MainPanel9.Controls.Add(this.tip4);

            this.MainPanel9.Controls.Add(this.ChooseCompression);

            this.MainPanel9.Controls.Add(this.progressBar3);

            this.MainPanel9.Controls.Add(this.tip3);

            this.MainPanel9.Controls.Add(this.tip1);

            this.MainPanel9.Controls.Add(this.tip2);

            this.MainPanel9.Controls.Add(this.long4);

            this.MainPanel9.Controls.Add(this.long3);

            this.MainPanel9.Controls.Add(this.long2);

            this.MainPanel9.Controls.Add(this.long1);

            this.MainPanel9.Controls.Add(this.tip6);

            this.MainPanel9.Controls.Add(this.long5);

            this.MainPanel9.Controls.Add(this.Counter3);

            this.MainPanel9.Controls.Add(this.Counter1);

            this.MainPanel9.Location = new Point(232, 45);

            this.MainPanel9.Name = "MainPanel9";

            this.MainPanel9.Size = new Size(470, 424);

            this.MainPanel9.TabIndex = 162;

            this.panelLog.AutoScroll = true;

            this.panelLog.BackColor = Color.FromArgb(23, 28, 42);

            this.panelLog.Controls.Add(this.DupesProgressBar);

            this.panelLog.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);

            this.panelLog.ForeColor = Color.FromArgb(131, 184, 228);

            this.panelLog.Location = new Point(0, 0);

            this.panelLog.Name = "panelLog";

            this.panelLog.Size = new Size(470, 360);

            this.panelLog.TabIndex = 80;

            this.panelLog.Visible = false;

            this.DupesProgressBar.Location = new Point(25, 42);

            this.DupesProgressBar.Name = "DupesProgressBar";

            this.DupesProgressBar.Size = new Size(420, 3);

            this.DupesProgressBar.TabIndex = 0;

            this.DupesProgressBar.Visible = false;

            this.panelChoice.Controls.Add(this.panelChoiceLine);

            this.panelChoice.Controls.Add(this.buttonNo);

            this.panelChoice.Controls.Add(this.buttonYes);

            this.panelChoice.Location = new Point(0, 359);

            this.panelChoice.Name = "panelChoice";

            this.panelChoice.Size = new Size(470, 63);

            this.panelChoice.TabIndex = 81;

            this.panelChoice.Visible = false;

            this.panelChoiceLine.AutoSize = true;

            this.panelChoiceLine.ForeColor = Color.FromArgb(144, 177, 219);

            this.panelChoiceLine.Location = new Point(2, -11);

            this.panelChoiceLine.Name = "panelChoiceLine";

            this.panelChoiceLine.Size = new Size(469, 13);

            this.panelChoiceLine.TabIndex = 78;

            this.panelChoiceLine.Text = "_____________________________________________________________________________";

            this.buttonNo.BackColor = SystemColors.Control;

            this.buttonNo.FlatAppearance.BorderSize = 0;

            this.buttonNo.FlatAppearance.MouseDownBackColor = Color.FromArgb(162, 167, 173);

            this.buttonNo.FlatStyle = FlatStyle.Flat;

            this.buttonNo.Location = new Point(238, 21);

            this.buttonNo.Name = "buttonNo";

            this.buttonNo.Size = new Size(102, 22);

            this.buttonNo.TabIndex = 13;

            this.buttonNo.TabStop = false;

            this.buttonNo.UseVisualStyleBackColor = false;

            this.buttonNo.Click += new EventHandler(this.ButtonNo_Click);

            this.buttonYes.BackColor = SystemColors.Control;

            this.buttonYes.Enabled = false;

            this.buttonYes.FlatAppearance.BorderSize = 0;

            this.buttonYes.FlatAppearance.MouseDownBackColor = Color.FromArgb(162, 167, 173);

            this.buttonYes.FlatStyle = FlatStyle.Flat;

            this.buttonYes.Location = new Point(130, 21);

            this.buttonYes.Name = "buttonYes";

            this.buttonYes.Size = new Size(102, 22);

            this.buttonYes.TabIndex = 12;

            this.buttonYes.TabStop = false;

            this.buttonYes.UseVisualStyleBackColor = false;

            this.buttonYes.Click += new EventHandler(this.ButtonYes_Click);

            this.PanelDragnDropArea.AllowDrop = true;

            this.PanelDragnDropArea.Controls.Add(this.OptDragText);

            this.PanelDragnDropArea.Location = new Point(316, 354);

            this.PanelDragnDropArea.Name = "PanelDragnDropArea";

            this.PanelDragnDropArea.Size = new Size(150, 50);

            this.PanelDragnDropArea.TabIndex = 79;

            this.PanelDragnDropArea.Click += new EventHandler(this.PanelDragnDropArea_Click);

            this.PanelDragnDropArea.DragDrop += new DragEventHandler(this.PanelDragnDropArea_DragDrop);

            this.PanelDragnDropArea.DragEnter += new DragEventHandler(this.PanelDragnDropArea_DragEnter);

            this.PanelDragnDropArea.DragLeave += new EventHandler(this.PanelDragnDropArea_DragLeave);

            this.OptDragText.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);

            this.OptDragText.ForeColor = Color.FromArgb(131, 184, 228);

            this.OptDragText.Location = new Point(16, 12);

            this.OptDragText.Name = "OptDragText";

            this.OptDragText.Size = new Size(119, 26);

            this.OptDragText.TabIndex = 80;

            this.OptDragText.TextAlign = ContentAlignment.MiddleCenter;

            this.OptDragText.Click += new EventHandler(this.OptDragText_Click);

            this.restore1.BackColor = Color.FromArgb(216, 229, 240);

            this.restore1.BackgroundImage = UWP_APP.RestoreIcon;

            this.restore1.BackgroundImageLayout = ImageLayout.Center;

            this.restore1.FlatAppearance.BorderSize = 0;

            this.restore1.FlatStyle = FlatStyle.Flat;

            this.restore1.Location = new Point(303, 15);

            this.restore1.Name = "restore1";

            this.restore1.Size = new Size(32, 32);

            this.restore1.TabIndex = 1;

            this.restore1.UseCompatibleTextRendering = true;

            this.restore1.UseVisualStyleBackColor = false;

            this.restore1.Click += new EventHandler(this.Restore1_Click);

            this.compress1.BackColor = Color.FromArgb(216, 229, 240);

            this.compress1.FlatAppearance.BorderSize = 0;

            this.compress1.FlatStyle = FlatStyle.Flat;

            this.compress1.Location = new Point(340, 15);

            this.compress1.Name = "compress1";

            this.compress1.Size = new Size(126, 32);

            this.compress1.TabIndex = 1;

            this.compress1.UseVisualStyleBackColor = false;

            this.compress1.Click += new EventHandler(this.Compress1_Click);

            this.OptRadioButton1.AutoSize = true;

            this.OptRadioButton1.ForeColor = Color.FromArgb(131, 184, 228);

            this.OptRadioButton1.Location = new Point(154, 55);

            this.OptRadioButton1.Name = "OptRadioButton1";

            this.OptRadioButton1.Size = new Size(14, 13);

            this.OptRadioButton1.TabIndex = 1;

            this.OptRadioButton1.TabStop = true;

            this.OptRadioButton2.AutoSize = true;

            this.OptRadioButton2.ForeColor = Color.FromArgb(131, 184, 228);

            this.OptRadioButton2.Location = new Point(222, 55);

            this.OptRadioButton2.Name = "OptRadioButton2";

            this.OptRadioButton2.Size = new Size(14, 13);

            this.OptRadioButton2.TabIndex = 1;

            this.OptRadioButton2.TabStop = true;

            this.OptRadioButton3.AutoSize = true;

            this.OptRadioButton3.ForeColor = Color.FromArgb(131, 184, 228);

            this.OptRadioButton3.Location = new Point(297, 55);

            this.OptRadioButton3.Name = "OptRadioButton3";

            this.OptRadioButton3.Size = new Size(14, 13);

            this.OptRadioButton3.TabIndex = 1;

            this.OptRadioButton3.TabStop = true;

            this.OptRadioButton4.AutoSize = true;

            this.OptRadioButton4.ForeColor = Color.FromArgb(131, 184, 228);

            this.OptRadioButton4.Location = new Point(371, 55);

            this.OptRadioButton4.Name = "OptRadioButton4";

            this.OptRadioButton4.Size = new Size(14, 13);

            this.OptRadioButton4.TabIndex = 1;

            this.OptRadioButton4.TabStop = true;

            this.restore2.BackColor = Color.FromArgb(216, 229, 240);

            this.restore2.BackgroundImage = UWP_APP.RestoreIcon;

            this.restore2.BackgroundImageLayout = ImageLayout.Center;

            this.restore2.FlatAppearance.BorderSize = 0;

            this.restore2.FlatStyle = FlatStyle.Flat;

            this.restore2.Location = new Point(303, 99);

            this.restore2.Name = "restore2";

            this.restore2.Size = new Size(32, 32);

            this.restore2.TabIndex = 1;

            this.restore2.UseCompatibleTextRendering = true;

            this.restore2.UseVisualStyleBackColor = false;

            this.restore2.Click += new EventHandler(this.Restore2_Click);

            this.compress2.BackColor = Color.FromArgb(216, 229, 240);

            this.compress2.FlatAppearance.BorderSize = 0;

            this.compress2.FlatStyle = FlatStyle.Flat;

            this.compress2.Location = new Point(340, 99);

            this.compress2.Name = "compress2";

            this.compress2.Size = new Size(126, 32);

            this.compress2.TabIndex = 1;

            this.compress2.UseVisualStyleBackColor = false;

            this.compress2.Click += new EventHandler(this.Compress2_Click);

            this.restore3.BackColor = Color.FromArgb(216, 229, 240);

            this.restore3.BackgroundImage = UWP_APP.RestoreIcon;

            this.restore3.BackgroundImageLayout = ImageLayout.Center;

            this.restore3.FlatAppearance.BorderSize = 0;

            this.restore3.FlatStyle = FlatStyle.Flat;

            this.restore3.Location = new Point(303, 164);

            this.restore3.Name = "restore3";

            this.restore3.Size = new Size(32, 32);

            this.restore3.TabIndex = 1;

            this.restore3.UseCompatibleTextRendering = true;

            this.restore3.UseVisualStyleBackColor = false;

            this.restore3.Click += new EventHandler(this.Restore3_Click);

            this.compress3.BackColor = Color.FromArgb(216, 229, 240);

            this.compress3.FlatAppearance.BorderSize = 0;

            this.compress3.FlatStyle = FlatStyle.Flat;

            this.compress3.Location = new Point(340, 164);

            this.compress3.Name = "compress3";

            this.compress3.Size = new Size(126, 32);

            this.compress3.TabIndex = 1;

            this.compress3.UseVisualStyleBackColor = false;

            this.compress3.Click += new EventHandler(this.Compress3_Click);

            this.compress4.BackColor = Color.FromArgb(216, 229, 240);

            this.compress4.FlatAppearance.BorderSize = 0;

            this.compress4.FlatStyle = FlatStyle.Flat;

            this.compress4.Location = new Point(340, 228);

            this.compress4.Name = "compress4";

            this.compress4.Size = new Size(126, 32);

            this.compress4.TabIndex = 1;

            this.compress4.UseVisualStyleBackColor = false;

            this.compress4.Click += new EventHandler(this.Compress4_Click);

            this.compress5.BackColor = Color.FromArgb(216, 229, 240);

            this.compress5.FlatAppearance.BorderSize = 0;

            this.compress5.FlatStyle = FlatStyle.Flat;

            this.compress5.Location = new Point(340, 292);

            this.compress5.Name = "compress5";

            this.compress5.Size = new Size(126, 32);

            this.compress5.TabIndex = 1;

            this.compress5.UseVisualStyleBackColor = false;

            this.compress5.Click += new EventHandler(this.Compress5_Click);

            this.checker4.AutoSize = true;

            this.checker4.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);

            this.checker4.ForeColor = Color.FromArgb(131, 184, 228);

            this.checker4.Location = new Point(4, 249);

            this.checker4.Name = "checker4";

            this.checker4.Size = new Size(0, 13);

            this.checker4.TabIndex = 70;

            this.checker3.AutoSize = true;

            this.checker3.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);

            this.checker3.ForeColor = Color.FromArgb(131, 184, 228);

            this.checker3.Location = new Point(4, 185);

            this.checker3.Name = "checker3";

            this.checker3.Size = new Size(0, 13);

            this.checker3.TabIndex = 64;

            this.checker2.AutoSize = true;

            this.checker2.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);

            this.checker2.ForeColor = Color.FromArgb(131, 184, 228);

            this.checker2.Location = new Point(4, 121);

            this.checker2.Name = "checker2";

            this.checker2.Size = new Size(0, 13);

            this.checker2.TabIndex = 41;

            this.checker1.AutoSize = true;

            this.checker1.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);

            this.checker1.ForeColor = Color.FromArgb(131, 184, 228);

            this.checker1.Location = new Point(4, 36);

            this.checker1.Name = "checker1";

            this.checker1.Size = new Size(0, 13);

            this.checker1.TabIndex = 63;

            this.checker5.AutoSize = true;

            this.checker5.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);

            this.checker5.ForeColor = Color.FromArgb(131, 184, 228);

            this.checker5.Location = new Point(4, 313);

            this.checker5.Name = "checker5";

            this.checker5.Size = new Size(0, 13);

            this.checker5.TabIndex = 76;

            this.progressBar2.Location = new Point(276, 107);

            this.progressBar2.Maximum = 1800;

            this.progressBar2.Name = "progressBar2";

            this.progressBar2.Size = new Size(189, 18);

            this.progressBar2.TabIndex = 44;

            this.progressBar2.Visible = false;

            this.progressBar5.Location = new Point(276, 300);

            this.progressBar5.Maximum = 60;

            this.progressBar5.Name = "progressBar5";

            this.progressBar5.Size = new Size(190, 18);

            this.progressBar5.TabIndex = 74;

            this.progressBar5.Visible = false;

            this.tip5.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);

            this.tip5.ForeColor = Color.FromArgb(131, 184, 228);

            this.tip5.Location = new Point(4, 287);

            this.tip5.Name = "tip5";

            this.tip5.Size = new Size(337, 39);

            this.tip5.TabIndex = 72;

            this.tip5.TextAlign = ContentAlignment.MiddleLeft;

            this.progressBar1.Location = new Point(276, 23);

            this.progressBar1.Name = "progressBar1";

            this.progressBar1.Size = new Size(190, 18);

            this.progressBar1.TabIndex = 50;

            this.progressBar1.Visible = false;

            this.progressBar4.Location = new Point(276, 236);

            this.progressBar4.Maximum = 1800;

            this.progressBar4.Name = "progressBar4";

            this.progressBar4.Size = new Size(190, 18);

            this.progressBar4.TabIndex = 67;

            this.progressBar4.Visible = false;

            this.tip4.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);

            this.tip4.ForeColor = Color.FromArgb(131, 184, 228);

            this.tip4.Location = new Point(4, 223);

            this.tip4.Name = "tip4";

            this.tip4.Size = new Size(336, 39);

            this.tip4.TabIndex = 65;

            this.tip4.TextAlign = ContentAlignment.MiddleLeft;

            this.ChooseCompression.AutoSize = true;

            this.ChooseCompression.ForeColor = Color.FromArgb(131, 184, 228);

            this.ChooseCompression.Location = new Point(4, 57);

            this.ChooseCompression.Name = "ChooseCompression";

            this.ChooseCompression.Size = new Size(0, 13);

            this.ChooseCompression.TabIndex = 57;

            this.ChooseCompression.TextAlign = ContentAlignment.MiddleLeft;

            this.progressBar3.Location = new Point(276, 172);

            this.progressBar3.Name = "progressBar3";

            this.progressBar3.Size = new Size(190, 18);

            this.progressBar3.TabIndex = 60;

            this.progressBar3.Visible = false;

            this.tip3.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);

            this.tip3.ForeColor = Color.FromArgb(131, 184, 228);

            this.tip3.Location = new Point(4, 159);

            this.tip3.Name = "tip3";

            this.tip3.Size = new Size(300, 39);

            this.tip3.TabIndex = 58;

            this.tip3.TextAlign = ContentAlignment.MiddleLeft;

            this.tip1.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);

            this.tip1.ForeColor = Color.FromArgb(131, 184, 228);

            this.tip1.Location = new Point(4, 10);

            this.tip1.Name = "tip1";

            this.tip1.Size = new Size(302, 39);

            this.tip1.TabIndex = 48;

            this.tip1.TextAlign = ContentAlignment.MiddleLeft;

            this.tip2.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);

            this.tip2.ForeColor = Color.FromArgb(131, 184, 228);

            this.tip2.Location = new Point(4, 95);

            this.tip2.Name = "tip2";

            this.tip2.Size = new Size(300, 39);

            this.tip2.TabIndex = 36;

            this.tip2.TextAlign = ContentAlignment.MiddleLeft;

            this.long4.AutoSize = true;

            this.long4.ForeColor = Color.FromArgb(144, 177, 219);

            this.long4.Location = new Point(1, 262);

            this.long4.Name = "long4";

            this.long4.Size = new Size(469, 13);

            this.long4.TabIndex = 69;

            this.long4.Text = "_____________________________________________________________________________";

            this.long3.AutoSize = true;

            this.long3.ForeColor = Color.FromArgb(144, 177, 219);

            this.long3.Location = new Point(1, 198);

            this.long3.Name = "long3";

            this.long3.Size = new Size(469, 13);

            this.long3.TabIndex = 62;

            this.long3.Text = "_____________________________________________________________________________";

            this.long2.AutoSize = true;

            this.long2.ForeColor = Color.FromArgb(144, 177, 219);

            this.long2.Location = new Point(1, 134);

            this.long2.Name = "long2";

            this.long2.Size = new Size(469, 13);

            this.long2.TabIndex = 47;

            this.long2.Text = "_____________________________________________________________________________";

            this.long1.AutoSize = true;

            this.long1.ForeColor = Color.FromArgb(144, 177, 219);

            this.long1.Location = new Point(1, 70);

            this.long1.Name = "long1";

            this.long1.Size = new Size(469, 13);

            this.long1.TabIndex = 52;

            this.long1.Text = "_____________________________________________________________________________";

            this.tip6.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);

            this.tip6.ForeColor = Color.FromArgb(131, 184, 228);

            this.tip6.Location = new Point(4, 351);

            this.tip6.Name = "tip6";

            this.tip6.Size = new Size(314, 55);

            this.tip6.TabIndex = 78;

            this.tip6.TextAlign = ContentAlignment.MiddleLeft;

            this.long5.AutoSize = true;

            this.long5.ForeColor = Color.FromArgb(144, 177, 219);

            this.long5.Location = new Point(1, 326);

            this.long5.Name = "long5";

            this.long5.Size = new Size(469, 13);

            this.long5.TabIndex = 77;

            this.long5.Text = "_____________________________________________________________________________";

            this.Counter3.ForeColor = Color.FromArgb(131, 184, 228);

            this.Counter3.Location = new Point(308, 150);

            this.Counter3.Name = "Counter3";

            this.Counter3.Size = new Size(130, 16);

            this.Counter3.TabIndex = 82;

            this.Counter3.TextAlign = ContentAlignment.MiddleCenter;

            this.Counter1.ForeColor = Color.FromArgb(131, 184, 228);

            this.Counter1.Location = new Point(308, 2);

            this.Counter1.Name = "Counter1";

            this.Counter1.Size = new Size(130, 16);

            this.Counter1.TabIndex = 84;

            this.Counter1.TextAlign = ContentAlignment.MiddleCenter;

            this.SettingsIcon.BackColor = Color.Transparent;

            this.SettingsIcon.BackgroundImage = UWP_APP.SettingsIcon;

            this.SettingsIcon.BackgroundImageLayout = ImageLayout.Stretch;

            this.SettingsIcon.FlatAppearance.BorderColor = Color.FromArgb(23, 28, 42);

            this.SettingsIcon.FlatAppearance.BorderSize = 0;

            this.SettingsIcon.FlatAppearance.MouseDownBackColor = Color.Transparent;

            this.SettingsIcon.FlatAppearance.MouseOverBackColor = Color.Transparent;

            this.SettingsIcon.FlatStyle = FlatStyle.Flat;

            this.SettingsIcon.Location = new Point(616, 5);

            this.SettingsIcon.Name = "SettingsIcon";

            this.SettingsIcon.Size = new Size(22, 22);

            this.SettingsIcon.TabIndex = 15;

            this.SettingsIcon.UseVisualStyleBackColor = false;

            this.SettingsIcon.Click += new EventHandler(this.SettingsIcon_Click);

            this.CleanerMainPanel.Controls.Add(this.CloseCleaner);

            this.CleanerMainPanel.Controls.Add(this.HeaderCleanerLog);

            this.CleanerMainPanel.Controls.Add(this.CleanerMainPanel2);

            this.CleanerMainPanel.Location = new Point(0, 0);

            this.CleanerMainPanel.Name = "CleanerMainPanel";

            this.CleanerMainPanel.Size = new Size(710, 480);

            this.CleanerMainPanel.TabIndex = 177;

            this.CleanerMainPanel.Visible = false;

            this.CloseCleaner.BackColor = Color.Transparent;

            this.CloseCleaner.BackgroundImage = UWP_APP.CloseIcon;

            this.CloseCleaner.BackgroundImageLayout = ImageLayout.Stretch;

            this.CloseCleaner.FlatAppearance.BorderColor = Color.FromArgb(23, 28, 42);

            this.CloseCleaner.FlatAppearance.BorderSize = 0;

            this.CloseCleaner.FlatAppearance.MouseDownBackColor = Color.Transparent;

            this.CloseCleaner.FlatAppearance.MouseOverBackColor = Color.Transparent;

            this.CloseCleaner.FlatStyle = FlatStyle.Flat;

            this.CloseCleaner.Location = new Point(677, 5);

            this.CloseCleaner.Name = "CloseCleaner";

            this.CloseCleaner.Size = new Size(22, 22);

            this.CloseCleaner.TabIndex = 33;

            this.CloseCleaner.UseVisualStyleBackColor = false;
            this.CloseCleaner.Click += new EventHandler(this.CloseCleaner_Click);

            this.HeaderCleanerLog.AutoSize = true;

            this.HeaderCleanerLog.BackColor = Color.Transparent;

            this.HeaderCleanerLog.Font = new Font("Calibri", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 204);

            this.HeaderCleanerLog.ForeColor = Color.FromArgb(131, 184, 228);

            this.HeaderCleanerLog.Location = new Point(12, 9);

            this.HeaderCleanerLog.Name = "HeaderCleanerLog";

            this.HeaderCleanerLog.Size = new Size(0, 15);

            this.HeaderCleanerLog.TabIndex = 31;

            this.CleanerMainPanel2.Controls.Add(this.Table);

            this.CleanerMainPanel2.Location = new Point(12, 33);

            this.CleanerMainPanel2.Name = "CleanerMainPanel2";

            this.CleanerMainPanel2.Size = new Size(686, 435);

            this.CleanerMainPanel2.TabIndex = 32;

            this.Table.AllowUserToAddRows = false;

            this.Table.AllowUserToDeleteRows = false;

            this.Table.AllowUserToOrderColumns = true;

            this.Table.AllowUserToResizeRows = false;

            this.Table.BorderStyle = BorderStyle.None;

            this.Table.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;

            this.Table.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;

            this.Table.Columns.AddRange(this.Column1, this.Column2, this.Column3);

            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;

            dataGridViewCellStyle2.BackColor = SystemColors.Window;

            dataGridViewCellStyle2.Font = new Font("Tahoma", 8.25F);

            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;

            dataGridViewCellStyle2.SelectionBackColor = Color.FromArgb(52, 98, 137);

            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;

            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;

            this.Table.DefaultCellStyle = dataGridViewCellStyle2;

            this.Table.EnableHeadersVisualStyles = false;

            this.Table.GridColor = Color.FromArgb(41, 67, 85);

            this.Table.Location = new Point(0, 0);

            this.Table.Name = "Table";

            this.Table.ReadOnly = true;

            this.Table.RowHeadersVisible = false;

            this.Table.RowTemplate.DefaultCellStyle.ForeColor = Color.FromArgb(178, 198, 211);

            this.Table.RowTemplate.DefaultCellStyle.NullValue = null;

            this.Table.Size = new Size(686, 435);

            this.Table.TabIndex = 1;

            this.Column1.HeaderText = (string)UWP_APP.Obf.Ob_81("ଵଵଵଵଵଵଵଵଵଵଵଵଵଵଵଵଵଵଵଵଵଵଵଵଵଵ");

            this.Column1.Name = "Column1";

            this.Column1.ReadOnly = true;

            this.Column1.SortMode = DataGridViewColumnSortMode.NotSortable;

            this.Column1.Width = 20;

            this.Column2.HeaderText = (string)UWP_APP.Obf.Ob_81("ଶଶଶଶଶଶଶଶଶଶଶ");

            this.Column2.Name = "Column2";

            this.Column2.ReadOnly = true;

            this.Column2.Width = 20;

            this.Column3.HeaderText = (string)UWP_APP.Obf.Ob_83("ୌୌୌୌୌୌୌୌୌୌୌୌୌୌୌୌୌୌୌୌୌୌୌୌୌୌ");

            this.Column3.Name = "Column3";

            this.Column3.ReadOnly = true;

            this.Column3.Width = 20;

            this.PanelOffer.BackColor = Color.Transparent;

            this.PanelOffer.Location = new Point(1000, 38);

            this.PanelOffer.Name = "PanelOffer";

            this.PanelOffer.Size = new Size(710, 442);

            this.PanelOffer.TabIndex = 80;

            this.HeaderPanel.Controls.Add(this.ApplyButton);

            this.HeaderPanel.Controls.Add(this.MinimizeIcon);

            this.HeaderPanel.Controls.Add(this.PlayIcon);

            this.HeaderPanel.Controls.Add(this.SettingsIcon);

            this.HeaderPanel.Controls.Add(this.AboutIcon);

            this.HeaderPanel.Controls.Add(this.CloseIcon);

            this.HeaderPanel.Location = new Point(0, 0);

            this.HeaderPanel.Name = "HeaderPanel";

            this.HeaderPanel.Size = new Size(710, 38);

            this.HeaderPanel.TabIndex = 178;

            this.LeftPanel.BackgroundImageLayout = ImageLayout.Stretch;

            this.LeftPanel.Controls.Add(this.TipDefault);

            this.LeftPanel.Controls.Add(this.Apply);

            this.LeftPanel.Controls.Add(this.ResAllButton);

            this.LeftPanel.Controls.Add(this.RemAllButton);

            this.LeftPanel.Controls.Add(this.LogoutRestartRequired);

            this.LeftPanel.Controls.Add(this.AddToApply);

            this.LeftPanel.Controls.Add(this.LeftMenu11);

            this.LeftPanel.Controls.Add(this.LeftMenu10);

            this.LeftPanel.Controls.Add(this.LeftMenu9);

            this.LeftPanel.Controls.Add(this.LeftMenu8);

            this.LeftPanel.Controls.Add(this.LeftMenu7);

            this.LeftPanel.Controls.Add(this.LeftMenu6);

            this.LeftPanel.Controls.Add(this.LeftMenu5);

            this.LeftPanel.Controls.Add(this.LeftMenu4);

            this.LeftPanel.Controls.Add(this.LeftMenu3);

            this.LeftPanel.Controls.Add(this.LeftMenu2);

            this.LeftPanel.Controls.Add(this.LeftMenu1);

            this.LeftPanel.Controls.Add(this.dot3);

            this.LeftPanel.Controls.Add(this.dot2);

            this.LeftPanel.Controls.Add(this.dot1);

            this.LeftPanel.Controls.Add(this.ButtonBack);

            this.LeftPanel.Location = new Point(0, 38);

            this.LeftPanel.Name = "LeftPanel";

            this.LeftPanel.Size = new Size(226, 442);

            this.LeftPanel.TabIndex = 179;

            this.TipDefault.AutoSize = true;

            this.TipDefault.BackColor = Color.Transparent;

            this.TipDefault.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);

            this.TipDefault.ForeColor = Color.FromArgb(131, 184, 228);

            this.TipDefault.Location = new Point(13, 222);

            this.TipDefault.MaximumSize = new Size(196, 0);

            this.TipDefault.Name = "TipDefault";

            this.TipDefault.Size = new Size(0, 13);

            this.TipDefault.TabIndex = 188;

            this.Apply.BackColor = SystemColors.Control;

            this.Apply.FlatAppearance.BorderSize = 0;

            this.Apply.FlatAppearance.MouseDownBackColor = Color.FromArgb(162, 167, 173);

            this.Apply.FlatStyle = FlatStyle.Flat;

            this.Apply.Location = new Point(51, 397);

            this.Apply.Name = "Apply";

            this.Apply.Size = new Size(110, 22);

            this.Apply.TabIndex = 186;

            this.Apply.UseVisualStyleBackColor = false;

            this.Apply.Click += new EventHandler(this.Apply_Click);

            this.ResAllButton.BackColor = SystemColors.Control;

            this.ResAllButton.FlatAppearance.BorderSize = 0;

            this.ResAllButton.FlatAppearance.MouseDownBackColor = Color.FromArgb(162, 167, 173);

            this.ResAllButton.FlatStyle = FlatStyle.Flat;

            this.ResAllButton.Location = new Point(16, 370);

            this.ResAllButton.Name = "ResAllButton";

            this.ResAllButton.Size = new Size(180, 22);

            this.ResAllButton.TabIndex = 192;

            this.ResAllButton.UseVisualStyleBackColor = false;

            this.ResAllButton.Visible = false;

            this.ResAllButton.Click += new EventHandler(this.ResAllButton_Click);

            this.RemAllButton.BackColor = SystemColors.Control;

            this.RemAllButton.FlatAppearance.BorderSize = 0;

            this.RemAllButton.FlatAppearance.MouseDownBackColor = Color.FromArgb(162, 167, 173);

            this.RemAllButton.FlatStyle = FlatStyle.Flat;

            this.RemAllButton.Location = new Point(16, 342);

            this.RemAllButton.Name = "RemAllButton";

            this.RemAllButton.Size = new Size(180, 22);

            this.RemAllButton.TabIndex = 191;

            this.RemAllButton.UseVisualStyleBackColor = false;

            this.RemAllButton.Visible = false;

            this.RemAllButton.Click += new EventHandler(this.RemoveAllApps_Click);

            this.LogoutRestartRequired.BackColor = Color.Transparent;

            this.LogoutRestartRequired.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);

            this.LogoutRestartRequired.ForeColor = Color.FromArgb(53, 58, 77);

            this.LogoutRestartRequired.Location = new Point(6, 370);

            this.LogoutRestartRequired.Name = "LogoutRestartRequired";

            this.LogoutRestartRequired.Size = new Size(202, 13);

            this.LogoutRestartRequired.TabIndex = 190;

            this.LogoutRestartRequired.TextAlign = ContentAlignment.MiddleCenter;

            this.LogoutRestartRequired.Visible = false;

            this.LeftMenu11.ActiveLinkColor = Color.FromArgb(131, 184, 228);

            this.LeftMenu11.AutoSize = true;

            this.LeftMenu11.BackColor = Color.Transparent;

            this.LeftMenu11.Font = new Font("Verdana", 9F, FontStyle.Regular, GraphicsUnit.Point, 204);

            this.LeftMenu11.ForeColor = Color.White;

            this.LeftMenu11.LinkBehavior = LinkBehavior.NeverUnderline;

            this.LeftMenu11.LinkColor = Color.White;

            this.LeftMenu11.Location = new Point(19, 199);

            this.LeftMenu11.Name = "LeftMenu11";

            this.LeftMenu11.Size = new Size(0, 14);

            this.LeftMenu11.TabIndex = 187;

            this.LeftMenu11.LinkClicked += new LinkLabelLinkClickedEventHandler(this.LeftMenu11_LinkClicked);

            this.LeftMenu10.ActiveLinkColor = Color.FromArgb(131, 184, 228);

            this.LeftMenu10.AutoSize = true;

            this.LeftMenu10.BackColor = Color.Transparent;

            this.LeftMenu10.Font = new Font("Verdana", 9F, FontStyle.Regular, GraphicsUnit.Point, 204);

            this.LeftMenu10.ForeColor = Color.White;

            this.LeftMenu10.LinkBehavior = LinkBehavior.NeverUnderline;

            this.LeftMenu10.LinkColor = Color.White;

            this.LeftMenu10.Location = new Point(19, 180);

            this.LeftMenu10.Name = "LeftMenu10";

            this.LeftMenu10.Size = new Size(0, 14);

            this.LeftMenu10.TabIndex = 185;

            this.LeftMenu10.LinkClicked += new LinkLabelLinkClickedEventHandler(this.LeftMenu10_LinkClicked);

            this.LeftMenu9.ActiveLinkColor = Color.FromArgb(131, 184, 228);

            this.LeftMenu9.AutoSize = true;

            this.LeftMenu9.BackColor = Color.Transparent;

            this.LeftMenu9.Font = new Font("Verdana", 9F, FontStyle.Regular, GraphicsUnit.Point, 204);

            this.LeftMenu9.ForeColor = Color.White;

            this.LeftMenu9.LinkBehavior = LinkBehavior.NeverUnderline;

            this.LeftMenu9.LinkColor = Color.White;

            this.LeftMenu9.Location = new Point(19, 161);

            this.LeftMenu9.Name = "LeftMenu9";

            this.LeftMenu9.Size = new Size(0, 14);

            this.LeftMenu9.TabIndex = 184;

            this.LeftMenu9.LinkClicked += new LinkLabelLinkClickedEventHandler(this.LeftMenu9_LinkClicked);

            this.LeftMenu8.ActiveLinkColor = Color.FromArgb(131, 184, 228);

            this.LeftMenu8.AutoSize = true;

            this.LeftMenu8.BackColor = Color.Transparent;

            this.LeftMenu8.Font = new Font("Verdana", 9F, FontStyle.Regular, GraphicsUnit.Point, 204);

            this.LeftMenu8.ForeColor = Color.White;

            this.LeftMenu8.LinkBehavior = LinkBehavior.NeverUnderline;

            this.LeftMenu8.LinkColor = Color.White;

            this.LeftMenu8.Location = new Point(19, 142);

            this.LeftMenu8.Name = "LeftMenu8";

            this.LeftMenu8.Size = new Size(0, 14);

            this.LeftMenu8.TabIndex = 183;

            this.LeftMenu8.LinkClicked += new LinkLabelLinkClickedEventHandler(this.LeftMenu8_LinkClicked);

            this.LeftMenu7.ActiveLinkColor = Color.FromArgb(131, 184, 228);

            this.LeftMenu7.AutoSize = true;

            this.LeftMenu7.BackColor = Color.Transparent;

            this.LeftMenu7.Font = new Font("Verdana", 9F, FontStyle.Regular, GraphicsUnit.Point, 204);

            this.LeftMenu7.ForeColor = Color.White;

            this.LeftMenu7.LinkBehavior = LinkBehavior.NeverUnderline;

            this.LeftMenu7.LinkColor = Color.White;

            this.LeftMenu7.Location = new Point(19, 123);

            this.LeftMenu7.Name = "LeftMenu7";

            this.LeftMenu7.Size = new Size(0, 14);

            this.LeftMenu7.TabIndex = 182;

            this.LeftMenu7.LinkClicked += new LinkLabelLinkClickedEventHandler(this.LeftMenu7_LinkClicked);

            this.LeftMenu6.ActiveLinkColor = Color.FromArgb(131, 184, 228);

            this.LeftMenu6.AutoSize = true;

            this.LeftMenu6.BackColor = Color.Transparent;

            this.LeftMenu6.Font = new Font("Verdana", 9F, FontStyle.Regular, GraphicsUnit.Point, 204);

            this.LeftMenu6.ForeColor = Color.White;

            this.LeftMenu6.LinkBehavior = LinkBehavior.NeverUnderline;

            this.LeftMenu6.LinkColor = Color.White;

            this.LeftMenu6.Location = new Point(19, 104);

            this.LeftMenu6.Name = "LeftMenu6";

            this.LeftMenu6.Size = new Size(0, 14);

            this.LeftMenu6.TabIndex = 181;

            this.LeftMenu6.LinkClicked += new LinkLabelLinkClickedEventHandler(this.LeftMenu6_LinkClicked);

            this.LeftMenu5.ActiveLinkColor = Color.FromArgb(131, 184, 228);

            this.LeftMenu5.AutoSize = true;

            this.LeftMenu5.BackColor = Color.Transparent;

            this.LeftMenu5.Font = new Font("Verdana", 9F, FontStyle.Regular, GraphicsUnit.Point, 204);

            this.LeftMenu5.ForeColor = Color.White;

            this.LeftMenu5.LinkBehavior = LinkBehavior.NeverUnderline;

            this.LeftMenu5.LinkColor = Color.White;

            this.LeftMenu5.Location = new Point(19, 85);

            this.LeftMenu5.Name = "LeftMenu5";

            this.LeftMenu5.Size = new Size(0, 14);
        }

        #endregion

        #endregion

    }
}
