/*
 * Sets the layout of several tweak panels: it positions and sizes their checkboxes, restore
 * buttons and links, adds them to their panels, and wires their click handlers.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Net.Http;
using Microsoft.Win32;
using System.Management.Automation;
using System.Security.Principal;
using System.Management;
using System.Net.NetworkInformation;
using System.ServiceProcess;
using System.Windows.Forms.VisualStyles;
using System.Resources;
using System.Management.Automation.Runspaces;
using System.IO.Compression;
using System.Net.Http.Headers;

namespace Win_10_Tweaker
{
    public partial class Form1 : BaseForm
    {
        /// <summary>
        /// Rows step 23 pixels downward, so the checkboxes sit at 27, 50, 73 and so on. MainPanel1,
        /// 3 and 4 share one location and size, so they cover the same area.
        /// </summary>
        void InitializeComponentPart2()
        {

            RestoreContextMenu5.Click += new EventHandler(RestoreContextMenu5_Click);
            RestoreContextMenu4.Location = new Point(2, 98);
            RestoreContextMenu4.Name = "RestoreContextMenu4";
            RestoreContextMenu4.Size = new Size(13, 13);
            RestoreContextMenu4.TabIndex = 182;
            RestoreContextMenu4.UseVisualStyleBackColor = true;
            RestoreContextMenu4.Click += new EventHandler(RestoreContextMenu4_Click);

            RestoreContextMenu3.Location = new Point(2, 75);
            RestoreContextMenu3.Name = "RestoreContextMenu3";
            RestoreContextMenu3.Size = new Size(13, 13);
            RestoreContextMenu3.TabIndex = 181;
            RestoreContextMenu3.UseVisualStyleBackColor = true;
            RestoreContextMenu3.Click += new EventHandler(RestoreContextMenu3_Click);

            Shift2.AutoSize = true;
            Shift2.Location = new Point(328, 119);
            Shift2.Name = "Shift2";
            Shift2.Size = new Size(15, 14);
            Shift2.TabIndex = 10;

            RestoreContextMenu2.Location = new Point(2, 52);
            RestoreContextMenu2.Name = "RestoreContextMenu2";
            RestoreContextMenu2.Size = new Size(13, 13);
            RestoreContextMenu2.TabIndex = 180;
            RestoreContextMenu2.UseVisualStyleBackColor = true;
            RestoreContextMenu2.Click += new EventHandler(RestoreContextMenu2_Click);

            RestoreContextMenu1.Location = new Point(2, 29);
            RestoreContextMenu1.Name = "RestoreContextMenu1";
            RestoreContextMenu1.Size = new Size(13, 13);
            RestoreContextMenu1.TabIndex = 179;
            RestoreContextMenu1.UseVisualStyleBackColor = true;
            RestoreContextMenu1.Click += new EventHandler(RestoreContextMenu1_Click);

            Shift4.AutoSize = true;
            Shift4.Location = new Point(335, 165);
            Shift4.Name = "Shift4";
            Shift4.Size = new Size(15, 14);
            Shift4.TabIndex = 14;

            ContextMenu7.AutoSize = true;
            ContextMenu7.Location = new Point(23, 165);
            ContextMenu7.Name = "ContextMenu7";
            ContextMenu7.Size = new Size(15, 14);
            ContextMenu7.TabIndex = 13;

            Shift5.AutoSize = true;
            Shift5.Location = new Point(355, 188);
            Shift5.Name = "Shift5";
            Shift5.Size = new Size(15, 14);
            Shift5.TabIndex = 16;

            ContextMenu8.AutoSize = true;
            ContextMenu8.Location = new Point(23, 188);
            ContextMenu8.Name = "ContextMenu8";
            ContextMenu8.Size = new Size(15, 14);
            ContextMenu8.TabIndex = 15;

            Shift8.AutoSize = true;
            Shift8.Location = new Point(310, 257);
            Shift8.Name = "Shift8";
            Shift8.Size = new Size(15, 14);
            Shift8.TabIndex = 22;

            ContextMenu13.AutoSize = true;
            ContextMenu13.Location = new Point(23, 303);
            ContextMenu13.Name = "ContextMenu13";
            ContextMenu13.Size = new Size(15, 14);
            ContextMenu13.TabIndex = 24;

            ContextMenu14.AutoSize = true;
            ContextMenu14.Location = new Point(23, 326);
            ContextMenu14.Name = "ContextMenu14";
            ContextMenu14.Size = new Size(15, 14);
            ContextMenu14.TabIndex = 25;

            MainPanel3.BackColor = Color.Transparent;
            MainPanel3.Controls.Add(this.panelmenu7);
            MainPanel3.Controls.Add(this.panelmenu6);
            MainPanel3.Controls.Add(this.linkmenu6);
            MainPanel3.Controls.Add(this.checkAll3);
            MainPanel3.Controls.Add(this.RestoreInterface17);
            MainPanel3.Controls.Add(this.RestoreInterface16);
            MainPanel3.Controls.Add(this.RestoreInterface15);
            MainPanel3.Controls.Add(this.Interface1);
            MainPanel3.Controls.Add(this.RestoreInterface14);
            MainPanel3.Controls.Add(this.Interface2);
            MainPanel3.Controls.Add(this.RestoreInterface13);
            MainPanel3.Controls.Add(this.Interface3);
            MainPanel3.Controls.Add(this.RestoreInterface12);
            MainPanel3.Controls.Add(this.Interface4);
            MainPanel3.Controls.Add(this.RestoreInterface11);
            MainPanel3.Controls.Add(this.InterfaceFolder);
            MainPanel3.Controls.Add(this.RestoreInterface10);
            MainPanel3.Controls.Add(this.Interface5);
            MainPanel3.Controls.Add(this.RestoreInterface9);
            MainPanel3.Controls.Add(this.Interface6);
            MainPanel3.Controls.Add(this.RestoreInterface8);
            MainPanel3.Controls.Add(this.Interface7);
            MainPanel3.Controls.Add(this.RestoreInterface7);
            MainPanel3.Controls.Add(this.Interface8);
            MainPanel3.Controls.Add(this.RestoreInterface6);
            MainPanel3.Controls.Add(this.Interface9);
            MainPanel3.Controls.Add(this.RestoreInterface5);
            MainPanel3.Controls.Add(this.Interface10);
            MainPanel3.Controls.Add(this.RestoreInterface4);
            MainPanel3.Controls.Add(this.Interface11);
            MainPanel3.Controls.Add(this.RestoreInterface3);
            MainPanel3.Controls.Add(this.linkmenu7);
            MainPanel3.Controls.Add(this.RestoreInterface2);
            MainPanel3.Controls.Add(this.Interface12);
            MainPanel3.Controls.Add(this.RestoreInterface1);
            MainPanel3.Controls.Add(this.Interface13);
            MainPanel3.Controls.Add(this.Interface14);
            MainPanel3.Controls.Add(this.Interface15);
            MainPanel3.Controls.Add(this.Interface16);
            MainPanel3.Controls.Add(this.Interface17);
            MainPanel3.Location = new Point(232, 45);
            MainPanel3.Name = "MainPanel3";
            MainPanel3.Size = new Size(470, 424);
            MainPanel3.TabIndex = 26;


            //
            // panelmenu7
            //
            this.panelmenu7.BackColor = System.Drawing.Color.Transparent;
            this.panelmenu7.Controls.Add(this.Check80);
            this.panelmenu7.Controls.Add(this.Check79);
            this.panelmenu7.Controls.Add(this.Check78);
            this.panelmenu7.Controls.Add(this.Check77);
            this.panelmenu7.Controls.Add(this.Check76);
            this.panelmenu7.Controls.Add(this.Check75);
            this.panelmenu7.Controls.Add(this.Check74);
            this.panelmenu7.Controls.Add(this.Check73);
            this.panelmenu7.Controls.Add(this.Check72);
            this.panelmenu7.Controls.Add(this.Check71);
            this.panelmenu7.Font = new System.Drawing.Font("Tahoma", 8.25f);
            this.panelmenu7.Location = new System.Drawing.Point(156, 30);
            this.panelmenu7.Name = "panelmenu7";
            this.panelmenu7.Size = new System.Drawing.Size(280, 248);
            this.panelmenu7.TabIndex = 77;
            this.panelmenu7.Visible = false;
            //
            // Check80
            //
            this.Check80.AutoSize = true;
            this.Check80.Checked = true;
            this.Check80.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Check80.Location = new System.Drawing.Point(12, 219);
            this.Check80.Name = "Check80";
            this.Check80.Size = new System.Drawing.Size(15, 14);
            this.Check80.TabIndex = 19;
            //
            // Check79
            //
            this.Check79.AutoSize = true;
            this.Check79.Checked = true;
            this.Check79.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Check79.Location = new System.Drawing.Point(12, 196);
            this.Check79.Name = "Check79";
            this.Check79.Size = new System.Drawing.Size(15, 14);
            this.Check79.TabIndex = 18;
            //
            // Check78
            //
            this.Check78.AutoSize = true;
            this.Check78.Checked = true;
            this.Check78.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Check78.Location = new System.Drawing.Point(12, 173);
            this.Check78.Name = "Check78";
            this.Check78.Size = new System.Drawing.Size(15, 14);
            this.Check78.TabIndex = 17;
            //
            // Check77
            //
            this.Check77.AutoSize = true;
            this.Check77.Checked = true;
            this.Check77.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Check77.Location = new System.Drawing.Point(12, 150);
            this.Check77.Name = "Check77";
            this.Check77.Size = new System.Drawing.Size(15, 14);
            this.Check77.TabIndex = 16;
            //
            // Check76
            //
            this.Check76.AutoSize = true;
            this.Check76.Checked = true;
            this.Check76.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Check76.Location = new System.Drawing.Point(12, 127);
            this.Check76.Name = "Check76";
            this.Check76.Size = new System.Drawing.Size(15, 14);
            this.Check76.TabIndex = 15;
            //
            // Check75
            //
            this.Check75.AutoSize = true;
            this.Check75.Checked = true;
            this.Check75.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Check75.Location = new System.Drawing.Point(12, 104);
            this.Check75.Name = "Check75";
            this.Check75.Size = new System.Drawing.Size(15, 14);
            this.Check75.TabIndex = 5;
            //
            // Check74
            //
            this.Check74.AutoSize = true;
            this.Check74.Checked = true;
            this.Check74.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Check74.Location = new System.Drawing.Point(12, 81);
            this.Check74.Name = "Check74";
            this.Check74.Size = new System.Drawing.Size(15, 14);
            this.Check74.TabIndex = 3;
            //
            // Check73
            //
            this.Check73.AutoSize = true;
            this.Check73.Checked = true;
            this.Check73.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Check73.Location = new System.Drawing.Point(12, 58);
            this.Check73.Name = "Check73";
            this.Check73.Size = new System.Drawing.Size(15, 14);
            this.Check73.TabIndex = 14;
            //
            // Check72
            //
            this.Check72.AutoSize = true;
            this.Check72.Checked = true;
            this.Check72.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Check72.Location = new System.Drawing.Point(12, 35);
            this.Check72.Name = "Check72";
            this.Check72.Size = new System.Drawing.Size(15, 14);
            this.Check72.TabIndex = 1;
            //
            // Check71
            //
            this.Check71.AutoSize = true;
            this.Check71.Checked = true;
            this.Check71.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Check71.Location = new System.Drawing.Point(12, 12);
            this.Check71.Name = "Check71";
            this.Check71.Size = new System.Drawing.Size(15, 14);
            this.Check71.TabIndex = 8;


            //
            // panelmenu6
            //
            this.panelmenu6.BackColor = System.Drawing.Color.Transparent;
            this.panelmenu6.Controls.Add(this.Check66);
            this.panelmenu6.Controls.Add(this.Check65);
            this.panelmenu6.Controls.Add(this.Check64);
            this.panelmenu6.Controls.Add(this.Check63);
            this.panelmenu6.Controls.Add(this.Check62);
            this.panelmenu6.Controls.Add(this.Check61);
            this.panelmenu6.Font = new System.Drawing.Font("Tahoma", 8.25f);
            this.panelmenu6.Location = new System.Drawing.Point(71, 136);
            this.panelmenu6.Name = "panelmenu6";
            this.panelmenu6.Size = new System.Drawing.Size(174, 156);
            this.panelmenu6.TabIndex = 78;
            this.panelmenu6.Visible = false;
            //
            // Check66
            //
            this.Check66.AutoSize = true;
            this.Check66.Checked = true;
            this.Check66.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Check66.Location = new System.Drawing.Point(12, 127);
            this.Check66.Name = "Check66";
            this.Check66.Size = new System.Drawing.Size(15, 14);
            this.Check66.TabIndex = 15;
            //
            // Check65
            //
            this.Check65.AutoSize = true;
            this.Check65.Checked = true;
            this.Check65.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Check65.Location = new System.Drawing.Point(12, 104);
            this.Check65.Name = "Check65";
            this.Check65.Size = new System.Drawing.Size(15, 14);
            this.Check65.TabIndex = 5;
            //
            // Check64
            //
            this.Check64.AutoSize = true;
            this.Check64.Checked = true;
            this.Check64.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Check64.Location = new System.Drawing.Point(12, 81);
            this.Check64.Name = "Check64";
            this.Check64.Size = new System.Drawing.Size(15, 14);
            this.Check64.TabIndex = 3;
            //
            // Check63
            //
            this.Check63.AutoSize = true;
            this.Check63.Checked = true;
            this.Check63.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Check63.Location = new System.Drawing.Point(12, 58);
            this.Check63.Name = "Check63";
            this.Check63.Size = new System.Drawing.Size(15, 14);
            this.Check63.TabIndex = 14;
            //
            // Check62
            //
            this.Check62.AutoSize = true;
            this.Check62.Checked = true;
            this.Check62.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Check62.Location = new System.Drawing.Point(12, 35);
            this.Check62.Name = "Check62";
            this.Check62.Size = new System.Drawing.Size(15, 14);
            this.Check62.TabIndex = 1;
            //
            // Check61
            //
            this.Check61.AutoSize = true;
            this.Check61.Checked = true;
            this.Check61.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Check61.Location = new System.Drawing.Point(12, 12);
            this.Check61.Name = "Check61";
            this.Check61.Size = new System.Drawing.Size(15, 14);
            this.Check61.TabIndex = 8;



            this.linkmenu6.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(177)))), ((int)(((byte)(219)))));
            this.linkmenu6.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkmenu6.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(184)))), ((int)(((byte)(228)))));
            this.linkmenu6.Location = new System.Drawing.Point(338, 8);
            this.linkmenu6.Name = "linkmenu6";
            this.linkmenu6.Size = new System.Drawing.Size(68, 13);
            this.linkmenu6.TabIndex = 213;
            this.linkmenu6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // checkAll3
            // 
            this.checkAll3.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(177)))), ((int)(((byte)(219)))));
            this.checkAll3.AutoSize = true;
            this.checkAll3.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.checkAll3.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.checkAll3.LinkColor = System.Drawing.Color.White;
            this.checkAll3.Location = new System.Drawing.Point(3, 0);
            this.checkAll3.Name = "checkAll3";
            this.checkAll3.Size = new System.Drawing.Size(0, 13);
            this.checkAll3.TabIndex = 1;
            this.checkAll3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(CheckAll3_LinkClicked);



            this.RestoreInterface17.Location = new System.Drawing.Point(2, 397);
            this.RestoreInterface17.Name = "RestoreInterface17";
            this.RestoreInterface17.Size = new System.Drawing.Size(13, 13);
            this.RestoreInterface17.TabIndex = 212;
            this.RestoreInterface17.UseVisualStyleBackColor = true;
            this.RestoreInterface17.Click += new System.EventHandler(RestoreInterface17_Click);

            this.RestoreInterface16.Location = new System.Drawing.Point(2, 374);
            this.RestoreInterface16.Name = "RestoreInterface16";
            this.RestoreInterface16.Size = new System.Drawing.Size(13, 13);
            this.RestoreInterface16.TabIndex = 211;
            this.RestoreInterface16.UseVisualStyleBackColor = true;
            this.RestoreInterface16.Click += new System.EventHandler(RestoreInterface16_Click);

            this.RestoreInterface15.Location = new System.Drawing.Point(2, 351);
            this.RestoreInterface15.Name = "RestoreInterface15";
            this.RestoreInterface15.Size = new System.Drawing.Size(13, 13);
            this.RestoreInterface15.TabIndex = 210;
            this.RestoreInterface15.UseVisualStyleBackColor = true;
            this.RestoreInterface15.Click += new System.EventHandler(RestoreInterface15_Click);

            this.Interface1.AutoSize = true;
            this.Interface1.Location = new System.Drawing.Point(23, 27);
            this.Interface1.Name = "Interface1";
            this.Interface1.Size = new System.Drawing.Size(15, 14);
            this.Interface1.TabIndex = 2;

            this.RestoreInterface14.Location = new System.Drawing.Point(2, 328);
            this.RestoreInterface14.Name = "RestoreInterface14";
            this.RestoreInterface14.Size = new System.Drawing.Size(13, 13);
            this.RestoreInterface14.TabIndex = 209;
            this.RestoreInterface14.UseVisualStyleBackColor = true;
            this.RestoreInterface14.Click += new System.EventHandler(RestoreInterface14_Click);

            this.Interface2.AutoSize = true;
            this.Interface2.Location = new System.Drawing.Point(23, 50);
            this.Interface2.Name = "Interface2";
            this.Interface2.Size = new System.Drawing.Size(15, 14);
            this.Interface2.TabIndex = 3;

            this.RestoreInterface13.Location = new System.Drawing.Point(2, 305);
            this.RestoreInterface13.Name = "RestoreInterface13";
            this.RestoreInterface13.Size = new System.Drawing.Size(13, 13);
            this.RestoreInterface13.TabIndex = 208;
            this.RestoreInterface13.UseVisualStyleBackColor = true;
            this.RestoreInterface13.Click += new System.EventHandler(RestoreInterface13_Click);

            this.Interface3.AutoSize = true;
            this.Interface3.Location = new System.Drawing.Point(23, 73);
            this.Interface3.Name = "Interface3";
            this.Interface3.Size = new System.Drawing.Size(15, 14);
            this.Interface3.TabIndex = 4;

            this.RestoreInterface12.Location = new System.Drawing.Point(2, 282);
            this.RestoreInterface12.Name = "RestoreInterface12";
            this.RestoreInterface12.Size = new System.Drawing.Size(13, 13);
            this.RestoreInterface12.TabIndex = 207;
            this.RestoreInterface12.UseVisualStyleBackColor = true;
            this.RestoreInterface12.Click += new System.EventHandler(RestoreInterface12_Click);

            this.Interface4.AutoSize = true;
            this.Interface4.Location = new System.Drawing.Point(23, 96);
            this.Interface4.Name = "Interface4";
            this.Interface4.Size = new System.Drawing.Size(15, 14);
            this.Interface4.TabIndex = 5;

            this.RestoreInterface11.Location = new System.Drawing.Point(2, 259);
            this.RestoreInterface11.Name = "RestoreInterface11";
            this.RestoreInterface11.Size = new System.Drawing.Size(13, 13);
            this.RestoreInterface11.TabIndex = 206;
            this.RestoreInterface11.UseVisualStyleBackColor = true;
            this.RestoreInterface11.Click += new System.EventHandler(RestoreInterface11_Click);

            this.InterfaceFolder.AutoSize = true;
            this.InterfaceFolder.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.InterfaceFolder.ForeColor = System.Drawing.Color.White;
            this.InterfaceFolder.Location = new System.Drawing.Point(294, 96);
            this.InterfaceFolder.Name = "InterfaceFolder";
            this.InterfaceFolder.Size = new System.Drawing.Size(15, 14);
            this.InterfaceFolder.TabIndex = 5;
            this.InterfaceFolder.UseVisualStyleBackColor = false;

            this.RestoreInterface10.Location = new System.Drawing.Point(2, 236);
            this.RestoreInterface10.Name = "RestoreInterface10";
            this.RestoreInterface10.Size = new System.Drawing.Size(13, 13);
            this.RestoreInterface10.TabIndex = 205;
            this.RestoreInterface10.UseVisualStyleBackColor = true;
            this.RestoreInterface10.Click += new System.EventHandler(RestoreInterface10_Click);

            this.Interface5.AutoSize = true;
            this.Interface5.Location = new System.Drawing.Point(23, 119);
            this.Interface5.Name = "Interface5";
            this.Interface5.Size = new System.Drawing.Size(15, 14);
            this.Interface5.TabIndex = 6;

            this.RestoreInterface9.Location = new System.Drawing.Point(2, 213);
            this.RestoreInterface9.Name = "RestoreInterface9";
            this.RestoreInterface9.Size = new System.Drawing.Size(13, 13);
            this.RestoreInterface9.TabIndex = 204;
            this.RestoreInterface9.UseVisualStyleBackColor = true;
            this.RestoreInterface9.Click += new System.EventHandler(RestoreInterface9_Click);

            this.Interface6.AutoSize = true;
            this.Interface6.Location = new System.Drawing.Point(23, 142);
            this.Interface6.Name = "Interface6";
            this.Interface6.Size = new System.Drawing.Size(15, 14);
            this.Interface6.TabIndex = 7;

            this.RestoreInterface8.Location = new System.Drawing.Point(2, 190);
            this.RestoreInterface8.Name = "RestoreInterface8";
            this.RestoreInterface8.Size = new System.Drawing.Size(13, 13);
            this.RestoreInterface8.TabIndex = 203;
            this.RestoreInterface8.UseVisualStyleBackColor = true;
            this.RestoreInterface8.Click += new System.EventHandler(RestoreInterface8_Click);

            this.Interface7.AutoSize = true;
            this.Interface7.Location = new System.Drawing.Point(23, 165);
            this.Interface7.Name = "Interface7";
            this.Interface7.Size = new System.Drawing.Size(15, 14);
            this.Interface7.TabIndex = 8;

            this.RestoreInterface7.Location = new System.Drawing.Point(2, 167);
            this.RestoreInterface7.Name = "RestoreInterface7";
            this.RestoreInterface7.Size = new System.Drawing.Size(13, 13);
            this.RestoreInterface7.TabIndex = 202;
            this.RestoreInterface7.UseVisualStyleBackColor = true;
            this.RestoreInterface7.Click += new System.EventHandler(RestoreInterface7_Click);

            this.Interface8.AutoSize = true;
            this.Interface8.Location = new System.Drawing.Point(23, 188);
            this.Interface8.Name = "Interface8";
            this.Interface8.Size = new System.Drawing.Size(15, 14);
            this.Interface8.TabIndex = 9;

            this.RestoreInterface6.Location = new System.Drawing.Point(2, 144);
            this.RestoreInterface6.Name = "RestoreInterface6";
            this.RestoreInterface6.Size = new System.Drawing.Size(13, 13);
            this.RestoreInterface6.TabIndex = 201;
            this.RestoreInterface6.UseVisualStyleBackColor = true;
            this.RestoreInterface6.Click += new System.EventHandler(RestoreInterface6_Click);

            this.Interface9.AutoSize = true;
            this.Interface9.Location = new System.Drawing.Point(23, 211);
            this.Interface9.Name = "Interface9";
            this.Interface9.Size = new System.Drawing.Size(15, 14);
            this.Interface9.TabIndex = 10;

            this.RestoreInterface5.Location = new System.Drawing.Point(2, 121);
            this.RestoreInterface5.Name = "RestoreInterface5";
            this.RestoreInterface5.Size = new System.Drawing.Size(13, 13);
            this.RestoreInterface5.TabIndex = 200;
            this.RestoreInterface5.UseVisualStyleBackColor = true;
            this.RestoreInterface5.Click += new System.EventHandler(RestoreInterface5_Click);

            this.Interface10.AutoSize = true;
            this.Interface10.Location = new System.Drawing.Point(23, 234);
            this.Interface10.Name = "Interface10";
            this.Interface10.Size = new System.Drawing.Size(15, 14);
            this.Interface10.TabIndex = 11;

            this.RestoreInterface4.Location = new System.Drawing.Point(2, 98);
            this.RestoreInterface4.Name = "RestoreInterface4";
            this.RestoreInterface4.Size = new System.Drawing.Size(13, 13);
            this.RestoreInterface4.TabIndex = 199;
            this.RestoreInterface4.UseVisualStyleBackColor = true;
            this.RestoreInterface4.Click += new System.EventHandler(RestoreInterface4_Click);

            this.Interface11.AutoSize = true;
            this.Interface11.Location = new System.Drawing.Point(23, 257);
            this.Interface11.Name = "Interface11";
            this.Interface11.Size = new System.Drawing.Size(15, 14);
            this.Interface11.TabIndex = 12;

            this.RestoreInterface3.Location = new System.Drawing.Point(2, 75);
            this.RestoreInterface3.Name = "RestoreInterface3";
            this.RestoreInterface3.Size = new System.Drawing.Size(13, 13);
            this.RestoreInterface3.TabIndex = 198;
            this.RestoreInterface3.UseVisualStyleBackColor = true;
            this.RestoreInterface3.Click += new System.EventHandler(RestoreInterface3_Click);
            this.linkmenu7.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(177)))), ((int)(((byte)(219)))));
            this.linkmenu7.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkmenu7.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(184)))), ((int)(((byte)(228)))));
            this.linkmenu7.Location = new System.Drawing.Point(290, 286);
            this.linkmenu7.Name = "linkmenu7";
            this.linkmenu7.Size = new System.Drawing.Size(68, 13);
            this.linkmenu7.TabIndex = 14;
            this.linkmenu7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            this.RestoreInterface2.Location = new System.Drawing.Point(2, 52);
            this.RestoreInterface2.Name = "RestoreInterface2";
            this.RestoreInterface2.Size = new System.Drawing.Size(13, 13);
            this.RestoreInterface2.TabIndex = 197;
            this.RestoreInterface2.UseVisualStyleBackColor = true;
            this.RestoreInterface2.Click += new System.EventHandler(RestoreInterface2_Click);

            this.Interface12.AutoSize = true;
            this.Interface12.Location = new System.Drawing.Point(23, 280);
            this.Interface12.Name = "Interface12";
            this.Interface12.Size = new System.Drawing.Size(15, 14);
            this.Interface12.TabIndex = 13;

            this.RestoreInterface1.Location = new System.Drawing.Point(2, 29);
            this.RestoreInterface1.Name = "RestoreInterface1";
            this.RestoreInterface1.Size = new System.Drawing.Size(13, 13);
            this.RestoreInterface1.TabIndex = 196;
            this.RestoreInterface1.UseVisualStyleBackColor = true;
            this.RestoreInterface1.Click += new System.EventHandler(RestoreInterface1_Click);

            this.Interface13.AutoSize = true;
            this.Interface13.Location = new System.Drawing.Point(23, 303);
            this.Interface13.Name = "Interface13";
            this.Interface13.Size = new System.Drawing.Size(15, 14);
            this.Interface13.TabIndex = 15;

            this.Interface14.AutoSize = true;
            this.Interface14.Location = new System.Drawing.Point(23, 326);
            this.Interface14.Name = "Interface14";
            this.Interface14.Size = new System.Drawing.Size(15, 14);
            this.Interface14.TabIndex = 16;

            this.Interface15.AutoSize = true;
            this.Interface15.Location = new System.Drawing.Point(23, 349);
            this.Interface15.Name = "Interface15";
            this.Interface15.Size = new System.Drawing.Size(15, 14);
            this.Interface15.TabIndex = 17;

            this.Interface16.AutoSize = true;
            this.Interface16.Location = new System.Drawing.Point(23, 372);
            this.Interface16.Name = "Interface16";
            this.Interface16.Size = new System.Drawing.Size(15, 14);
            this.Interface16.TabIndex = 18;

            this.Interface17.AutoSize = true;
            this.Interface17.Location = new System.Drawing.Point(23, 395);
            this.Interface17.Name = "Interface17";
            this.Interface17.Size = new System.Drawing.Size(15, 14);
            this.Interface17.TabIndex = 19;

            this.System14.AutoSize = true;
            this.System14.ForeColor = System.Drawing.Color.White;
            this.System14.Location = new System.Drawing.Point(23, 326);
            this.System14.Name = "System14";
            this.System14.Size = new System.Drawing.Size(15, 14);
            this.System14.TabIndex = 1;

            this.System15.AutoSize = true;
            this.System15.ForeColor = System.Drawing.Color.White;
            this.System15.Location = new System.Drawing.Point(23, 349);
            this.System15.Name = "System15";
            this.System15.Size = new System.Drawing.Size(15, 14);
            this.System15.TabIndex = 1;

            //
            // MainPanel4
            //
            this.MainPanel4.BackColor = System.Drawing.Color.Transparent;
            this.MainPanel4.Controls.Add(this.RestoreSystem17);
            this.MainPanel4.Controls.Add(this.System1);
            this.MainPanel4.Controls.Add(this.RestoreSystem16);
            this.MainPanel4.Controls.Add(this.System2);
            this.MainPanel4.Controls.Add(this.RestoreSystem15);
            this.MainPanel4.Controls.Add(this.System3);
            this.MainPanel4.Controls.Add(this.RestoreSystem14);
            this.MainPanel4.Controls.Add(this.System4);
            this.MainPanel4.Controls.Add(this.RestoreSystem13);
            this.MainPanel4.Controls.Add(this.System5);
            this.MainPanel4.Controls.Add(this.RestoreSystem12);
            this.MainPanel4.Controls.Add(this.System6);
            this.MainPanel4.Controls.Add(this.RestoreSystem11);
            this.MainPanel4.Controls.Add(this.System7);
            this.MainPanel4.Controls.Add(this.RestoreSystem10);
            this.MainPanel4.Controls.Add(this.System8);
            this.MainPanel4.Controls.Add(this.RestoreSystem9);
            this.MainPanel4.Controls.Add(this.System9);
            this.MainPanel4.Controls.Add(this.RestoreSystem8);
            this.MainPanel4.Controls.Add(this.AntiZapret);
            this.MainPanel4.Controls.Add(this.RestoreSystem7);
            this.MainPanel4.Controls.Add(this.System10);
            this.MainPanel4.Controls.Add(this.RestoreSystem6);
            this.MainPanel4.Controls.Add(this.System11);
            this.MainPanel4.Controls.Add(this.RestoreSystem5);
            this.MainPanel4.Controls.Add(this.System12);
            this.MainPanel4.Controls.Add(this.RestoreSystem4);
            this.MainPanel4.Controls.Add(this.System13);
            this.MainPanel4.Controls.Add(this.RestoreSystem3);
            this.MainPanel4.Controls.Add(this.System14);
            this.MainPanel4.Controls.Add(this.RestoreSystem2);
            this.MainPanel4.Controls.Add(this.System15);
            this.MainPanel4.Controls.Add(this.RestoreSystem1);
            this.MainPanel4.Controls.Add(this.System16);
            this.MainPanel4.Controls.Add(this.System17);
            this.MainPanel4.Controls.Add(this.checkAll4);
            this.MainPanel4.Location = new System.Drawing.Point(232, 45);
            this.MainPanel4.Name = "MainPanel4";
            this.MainPanel4.Size = new System.Drawing.Size(470, 424);
            this.MainPanel4.TabIndex = 27;

            this.RestoreSystem17.Location = new System.Drawing.Point(2, 397);
            this.RestoreSystem17.Name = "RestoreSystem17";
            this.RestoreSystem17.Size = new System.Drawing.Size(13, 13);
            this.RestoreSystem17.TabIndex = 229;
            this.RestoreSystem17.UseVisualStyleBackColor = true;
            this.RestoreSystem17.Click += new System.EventHandler(RestoreSystem17_Click);

            this.System1.AutoSize = true;
            this.System1.ForeColor = System.Drawing.Color.White;
            this.System1.Location = new System.Drawing.Point(23, 27);
            this.System1.Name = "System1";
            this.System1.Size = new System.Drawing.Size(15, 14);
            this.System1.TabIndex = 1;

            this.RestoreSystem16.Location = new System.Drawing.Point(2, 374);
            this.RestoreSystem16.Name = "RestoreSystem16";
            this.RestoreSystem16.Size = new System.Drawing.Size(13, 13);
            this.RestoreSystem16.TabIndex = 228;
            this.RestoreSystem16.UseVisualStyleBackColor = true;
            this.RestoreSystem16.Click += new System.EventHandler(RestoreSystem16_Click);

            this.System2.AutoSize = true;
            this.System2.ForeColor = System.Drawing.Color.White;
            this.System2.Location = new System.Drawing.Point(23, 50);
            this.System2.Name = "System2";
            this.System2.Size = new System.Drawing.Size(15, 14);
            this.System2.TabIndex = 1;

            this.RestoreSystem15.Location = new System.Drawing.Point(2, 351);
            this.RestoreSystem15.Name = "RestoreSystem15";
            this.RestoreSystem15.Size = new System.Drawing.Size(13, 13);
            this.RestoreSystem15.TabIndex = 227;
            this.RestoreSystem15.UseVisualStyleBackColor = true;
            this.RestoreSystem15.Click += new System.EventHandler(RestoreSystem15_Click);

            this.System3.AutoSize = true;
            this.System3.ForeColor = System.Drawing.Color.White;
            this.System3.Location = new System.Drawing.Point(23, 73);
            this.System3.Name = "System3";
            this.System3.Size = new System.Drawing.Size(15, 14);
            this.System3.TabIndex = 1;

            this.RestoreSystem14.Location = new System.Drawing.Point(2, 328);
            this.RestoreSystem14.Name = "RestoreSystem14";
            this.RestoreSystem14.Size = new System.Drawing.Size(13, 13);
            this.RestoreSystem14.TabIndex = 226;
            this.RestoreSystem14.UseVisualStyleBackColor = true;
            this.RestoreSystem14.Click += new System.EventHandler(RestoreSystem14_Click);

            this.System4.AutoSize = true;
            this.System4.ForeColor = System.Drawing.Color.White;
            this.System4.Location = new System.Drawing.Point(23, 96);
            this.System4.Name = "System4";
            this.System4.Size = new System.Drawing.Size(15, 14);
            this.System4.TabIndex = 1;

            this.RestoreSystem13.Location = new System.Drawing.Point(2, 305);
            this.RestoreSystem13.Name = "RestoreSystem13";
            this.RestoreSystem13.Size = new System.Drawing.Size(13, 13);
            this.RestoreSystem13.TabIndex = 225;
            this.RestoreSystem13.UseVisualStyleBackColor = true;
            this.RestoreSystem13.Click += new System.EventHandler(RestoreSystem13_Click);

            this.System5.AutoSize = true;
            this.System5.ForeColor = System.Drawing.Color.White;
            this.System5.Location = new System.Drawing.Point(23, 119);
            this.System5.Name = "System5";
            this.System5.Size = new System.Drawing.Size(15, 14);
            this.System5.TabIndex = 1;

            this.RestoreSystem12.Location = new System.Drawing.Point(2, 282);
            this.RestoreSystem12.Name = "RestoreSystem12";
            this.RestoreSystem12.Size = new System.Drawing.Size(13, 13);
            this.RestoreSystem12.TabIndex = 224;
            this.RestoreSystem12.UseVisualStyleBackColor = true;
            this.RestoreSystem12.Click += new System.EventHandler(RestoreSystem12_Click);

            this.System6.AutoSize = true;
            this.System6.ForeColor = System.Drawing.Color.White;
            this.System6.Location = new System.Drawing.Point(23, 142);
            this.System6.Name = "System6";
            this.System6.Size = new System.Drawing.Size(15, 14);
            this.System6.TabIndex = 1;

            this.RestoreSystem11.Location = new System.Drawing.Point(2, 259);
            this.RestoreSystem11.Name = "RestoreSystem11";
            this.RestoreSystem11.Size = new System.Drawing.Size(13, 13);
            this.RestoreSystem11.TabIndex = 223;
            this.RestoreSystem11.UseVisualStyleBackColor = true;
            this.RestoreSystem11.Click += new System.EventHandler(RestoreSystem11_Click);

            this.System7.AutoSize = true;
            this.System7.ForeColor = System.Drawing.Color.White;
            this.System7.Location = new System.Drawing.Point(23, 165);
            this.System7.Name = "System7";
            this.System7.Size = new System.Drawing.Size(15, 14);
            this.System7.TabIndex = 1;

            this.RestoreSystem10.Location = new System.Drawing.Point(2, 236);
            this.RestoreSystem10.Name = "RestoreSystem10";
            this.RestoreSystem10.Size = new System.Drawing.Size(13, 13);
            this.RestoreSystem10.TabIndex = 222;
            this.RestoreSystem10.UseVisualStyleBackColor = true;
            this.RestoreSystem10.Click += new System.EventHandler(RestoreSystem10_Click);

            this.System8.AutoSize = true;
            this.System8.ForeColor = System.Drawing.Color.White;
            this.System8.Location = new System.Drawing.Point(23, 188);
            this.System8.Name = "System8";
            this.System8.Size = new System.Drawing.Size(15, 14);
            this.System8.TabIndex = 1;

            this.RestoreSystem9.Location = new System.Drawing.Point(2, 213);
            this.RestoreSystem9.Name = "RestoreSystem9";
            this.RestoreSystem9.Size = new System.Drawing.Size(13, 13);
            this.RestoreSystem9.TabIndex = 221;
            this.RestoreSystem9.UseVisualStyleBackColor = true;
            this.RestoreSystem9.Click += new System.EventHandler(RestoreSystem9_Click);

            this.System9.AutoSize = true;
            this.System9.ForeColor = System.Drawing.Color.White;
            this.System9.Location = new System.Drawing.Point(23, 211);
            this.System9.Name = "System9";
            this.System9.Size = new System.Drawing.Size(15, 14);
            this.System9.TabIndex = 1;

            this.RestoreSystem8.Location = new System.Drawing.Point(2, 190);
            this.RestoreSystem8.Name = "RestoreSystem8";
            this.RestoreSystem8.Size = new System.Drawing.Size(13, 13);
            this.RestoreSystem8.TabIndex = 220;
            this.RestoreSystem8.UseVisualStyleBackColor = true;
            this.RestoreSystem8.Click += new System.EventHandler(RestoreSystem8_Click);

            this.AntiZapret.AutoSize = true;
            this.AntiZapret.Location = new System.Drawing.Point(281, 234);
            this.AntiZapret.Name = "AntiZapret";
            this.AntiZapret.Size = new System.Drawing.Size(15, 14);
            this.AntiZapret.TabIndex = 94;

            this.RestoreSystem7.Location = new System.Drawing.Point(2, 167);
            this.RestoreSystem7.Name = "RestoreSystem7";
            this.RestoreSystem7.Size = new System.Drawing.Size(13, 13);
            this.RestoreSystem7.TabIndex = 219;
            this.RestoreSystem7.UseVisualStyleBackColor = true;
            this.RestoreSystem7.Click += new System.EventHandler(RestoreSystem7_Click);

            this.System10.AutoSize = true;
            this.System10.ForeColor = System.Drawing.Color.White;
            this.System10.Location = new System.Drawing.Point(23, 234);
            this.System10.Name = "System10";
            this.System10.Size = new System.Drawing.Size(15, 14);
            this.System10.TabIndex = 1;

            this.RestoreSystem6.Location = new System.Drawing.Point(2, 144);
            this.RestoreSystem6.Name = "RestoreSystem6";
            this.RestoreSystem6.Size = new System.Drawing.Size(13, 13);
            this.RestoreSystem6.TabIndex = 218;
            this.RestoreSystem6.UseVisualStyleBackColor = true;
            this.RestoreSystem6.Click += new System.EventHandler(RestoreSystem6_Click);

            this.System11.AutoSize = true;
            this.System11.ForeColor = System.Drawing.Color.White;
            this.System11.Location = new System.Drawing.Point(23, 257);
            this.System11.Name = "System11";
            this.System11.Size = new System.Drawing.Size(15, 14);
            this.System11.TabIndex = 1;

            this.RestoreSystem5.Location = new System.Drawing.Point(2, 121);
            this.RestoreSystem5.Name = "RestoreSystem5";
            this.RestoreSystem5.Size = new System.Drawing.Size(13, 13);
            this.RestoreSystem5.TabIndex = 217;
            this.RestoreSystem5.UseVisualStyleBackColor = true;
            this.RestoreSystem5.Click += new System.EventHandler(RestoreSystem5_Click);

            this.System12.AutoSize = true;
            this.System12.ForeColor = System.Drawing.Color.White;
            this.System12.Location = new System.Drawing.Point(23, 280);
            this.System12.Name = "System12";
            this.System12.Size = new System.Drawing.Size(15, 14);
            this.System12.TabIndex = 1;

            this.RestoreSystem4.Location = new System.Drawing.Point(2, 98);
            this.RestoreSystem4.Name = "RestoreSystem4";
            this.RestoreSystem4.Size = new System.Drawing.Size(13, 13);
            this.RestoreSystem4.TabIndex = 216;
            this.RestoreSystem4.UseVisualStyleBackColor = true;
            this.RestoreSystem4.Click += new System.EventHandler(RestoreSystem4_Click);

            this.System13.AutoSize = true;
            this.System13.ForeColor = System.Drawing.Color.White;
            this.System13.Location = new System.Drawing.Point(23, 303);
            this.System13.Name = "System13";
            this.System13.Size = new System.Drawing.Size(15, 14);
            this.System13.TabIndex = 1;

            this.RestoreSystem3.Location = new System.Drawing.Point(2, 75);
            this.RestoreSystem3.Name = "RestoreSystem3";
            this.RestoreSystem3.Size = new System.Drawing.Size(13, 13);
            this.RestoreSystem3.TabIndex = 215;
            this.RestoreSystem3.UseVisualStyleBackColor = true;
            this.RestoreSystem3.Click += new System.EventHandler(RestoreSystem3_Click);

            this.RestoreSystem2.Location = new System.Drawing.Point(2, 52);
            this.RestoreSystem2.Name = "RestoreSystem2";
            this.RestoreSystem2.Size = new System.Drawing.Size(13, 13);
            this.RestoreSystem2.TabIndex = 214;
            this.RestoreSystem2.UseVisualStyleBackColor = true;
            this.RestoreSystem2.Click += new System.EventHandler(RestoreSystem2_Click);

            this.RestoreSystem1.Location = new System.Drawing.Point(2, 29);
            this.RestoreSystem1.Name = "RestoreSystem1";
            this.RestoreSystem1.Size = new System.Drawing.Size(13, 13);
            this.RestoreSystem1.TabIndex = 213;
            this.RestoreSystem1.UseVisualStyleBackColor = true;
            this.RestoreSystem1.Click += new System.EventHandler(RestoreSystem1_Click);

            this.System16.AutoSize = true;
            this.System16.ForeColor = System.Drawing.Color.White;
            this.System16.Location = new System.Drawing.Point(23, 372);
            this.System16.Name = "System16";
            this.System16.Size = new System.Drawing.Size(15, 14);
            this.System16.TabIndex = 1;

            this.System17.AutoSize = true;
            this.System17.ForeColor = System.Drawing.Color.White;
            this.System17.Location = new System.Drawing.Point(23, 395);
            this.System17.Name = "System17";
            this.System17.Size = new System.Drawing.Size(15, 14);
            this.System17.TabIndex = 1;

            //
            // checkAll4
            //
            this.checkAll4.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(177)))), ((int)(((byte)(219)))));
            this.checkAll4.AutoSize = true;
            this.checkAll4.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.checkAll4.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.checkAll4.LinkColor = System.Drawing.Color.White;
            this.checkAll4.Location = new System.Drawing.Point(3, 0);
            this.checkAll4.Name = "checkAll4";
            this.checkAll4.Size = new System.Drawing.Size(0, 13);
            this.checkAll4.TabIndex = 0;
            this.checkAll4.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(CheckAll4_LinkClicked);


            // 
            // ApplyButton
            // 
            this.ApplyButton.AutoSize = true;
            this.ApplyButton.BackColor = System.Drawing.Color.Transparent;
            this.ApplyButton.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ApplyButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(184)))), ((int)(((byte)(228)))));
            this.ApplyButton.Location = new System.Drawing.Point(12, 9);
            this.ApplyButton.Name = "ApplyButton";
            this.ApplyButton.Size = new System.Drawing.Size(0, 15);
            this.ApplyButton.TabIndex = 29;
            this.ApplyButton.MouseDown += new System.Windows.Forms.MouseEventHandler(Header_MouseDown);
            // 
            // tooltip
            // 
            this.tooltip.AutoPopDelay = 30000;
            this.tooltip.InitialDelay = 40;
            this.tooltip.ReshowDelay = 100;
            // 
            // AddToApply
            // 
            this.AddToApply.Location = new System.Drawing.Point(169, 401);
            this.AddToApply.Name = "AddToApply";
            this.AddToApply.Size = new System.Drawing.Size(15, 14);
            this.AddToApply.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.AddToApply.TabIndex = 196;
            this.AddToApply.TabStop = false;
            this.AddToApply.Visible = false;
            this.AddToApply.Click += new System.EventHandler(AddToApply_Click);
            // 
            // MinimizeIcon
            // 
            this.MinimizeIcon.BackColor = System.Drawing.Color.Transparent;
            this.MinimizeIcon.BackgroundImage = Win_10_Tweaker.UWP_APP.MinimizeIcon;
            this.MinimizeIcon.BackgroundImageLayout = ImageLayout.Stretch;
            this.MinimizeIcon.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(28)))), ((int)(((byte)(42)))));
            this.MinimizeIcon.FlatAppearance.BorderSize = 0;
            this.MinimizeIcon.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.MinimizeIcon.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.MinimizeIcon.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.MinimizeIcon.Location = new System.Drawing.Point(549, 5);
            this.MinimizeIcon.Name = "MinimizeIcon";
            this.MinimizeIcon.Size = new System.Drawing.Size(22, 22);
            this.MinimizeIcon.TabIndex = 13;
            this.MinimizeIcon.UseVisualStyleBackColor = false;
            this.MinimizeIcon.Click += new System.EventHandler(MinimizeIcon_Click);
            // 
            // PlayIcon
            // 
            this.PlayIcon.BackColor = System.Drawing.Color.Transparent;
            this.PlayIcon.BackgroundImage = Win_10_Tweaker.UWP_APP.PlayIcon;
            this.PlayIcon.BackgroundImageLayout = ImageLayout.Stretch;
            this.PlayIcon.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(28)))), ((int)(((byte)(42)))));
            this.PlayIcon.FlatAppearance.BorderSize = 0;
            this.PlayIcon.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.PlayIcon.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.PlayIcon.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PlayIcon.Location = new System.Drawing.Point(584, 5);
            this.PlayIcon.Name = "PlayIcon";
            this.PlayIcon.Size = new System.Drawing.Size(22, 22);
            this.PlayIcon.TabIndex = 14;
            this.PlayIcon.UseVisualStyleBackColor = false;
            this.PlayIcon.Click += new System.EventHandler(PlayIcon_Click);

           

            this.MainPanel1.BackColor = System.Drawing.Color.Transparent;
            this.MainPanel1.Controls.Add(this.RestoreConfidentiality17);
            this.MainPanel1.Controls.Add(this.RestoreConfidentiality16);
            this.MainPanel1.Controls.Add(this.RestoreConfidentiality15);
            this.MainPanel1.Controls.Add(this.RestoreConfidentiality14);
            this.MainPanel1.Controls.Add(this.RestoreConfidentiality13);
            this.MainPanel1.Controls.Add(this.RestoreConfidentiality12);
            this.MainPanel1.Controls.Add(this.RestoreConfidentiality11);
            this.MainPanel1.Controls.Add(this.RestoreConfidentiality10);
            this.MainPanel1.Controls.Add(this.RestoreConfidentiality9);
            this.MainPanel1.Controls.Add(this.RestoreConfidentiality8);
            this.MainPanel1.Controls.Add(this.RestoreConfidentiality7);
            this.MainPanel1.Controls.Add(this.RestoreConfidentiality6);
            this.MainPanel1.Controls.Add(this.RestoreConfidentiality5);
            this.MainPanel1.Controls.Add(this.RestoreConfidentiality4);
            this.MainPanel1.Controls.Add(this.RestoreConfidentiality3);
            this.MainPanel1.Controls.Add(this.RestoreConfidentiality2);
            this.MainPanel1.Controls.Add(this.RestoreConfidentiality1);
            this.MainPanel1.Controls.Add(this.Confidentiality1);
            this.MainPanel1.Controls.Add(this.Confidentiality2);
            this.MainPanel1.Controls.Add(this.Confidentiality3);
            this.MainPanel1.Controls.Add(this.Confidentiality4);
            this.MainPanel1.Controls.Add(this.Confidentiality5);
            this.MainPanel1.Controls.Add(this.Confidentiality6);
            this.MainPanel1.Controls.Add(this.Confidentiality7);
            this.MainPanel1.Controls.Add(this.Confidentiality8);
            this.MainPanel1.Controls.Add(this.Confidentiality9);
            this.MainPanel1.Controls.Add(this.Confidentiality10);
            this.MainPanel1.Controls.Add(this.Confidentiality11);
            this.MainPanel1.Controls.Add(this.Confidentiality12);
            this.MainPanel1.Controls.Add(this.Confidentiality13);
            this.MainPanel1.Controls.Add(this.Confidentiality14);
            this.MainPanel1.Controls.Add(this.Confidentiality15);
            this.MainPanel1.Controls.Add(this.Confidentiality16);
            this.MainPanel1.Controls.Add(this.Confidentiality17);
            this.MainPanel1.Controls.Add(this.checkAll1);
            this.MainPanel1.Location = new System.Drawing.Point(232, 45);
            this.MainPanel1.Name = "MainPanel1";
            this.MainPanel1.Size = new System.Drawing.Size(470, 424);
            this.MainPanel1.TabIndex = 37;
            // 
            // RestoreConfidentiality17
            // 
            this.RestoreConfidentiality17.Location = new System.Drawing.Point(2, 397);
            this.RestoreConfidentiality17.Name = "RestoreConfidentiality17";
            this.RestoreConfidentiality17.Size = new System.Drawing.Size(13, 13);
            this.RestoreConfidentiality17.TabIndex = 34;
            this.RestoreConfidentiality17.UseVisualStyleBackColor = true;
            this.RestoreConfidentiality17.Click += new System.EventHandler(RestoreConfidentiality17_Click);
            // 
            // RestoreConfidentiality16
            // 
            this.RestoreConfidentiality16.Location = new System.Drawing.Point(2, 374);
            this.RestoreConfidentiality16.Name = "RestoreConfidentiality16";
            this.RestoreConfidentiality16.Size = new System.Drawing.Size(13, 13);
            this.RestoreConfidentiality16.TabIndex = 33;
            this.RestoreConfidentiality16.UseVisualStyleBackColor = true;
            this.RestoreConfidentiality16.Click += new System.EventHandler(RestoreConfidentiality16_Click);
            // 
            // RestoreConfidentiality15
            // 
            this.RestoreConfidentiality15.Location = new System.Drawing.Point(2, 351);
            this.RestoreConfidentiality15.Name = "RestoreConfidentiality15";
            this.RestoreConfidentiality15.Size = new System.Drawing.Size(13, 13);
            this.RestoreConfidentiality15.TabIndex = 32;
            this.RestoreConfidentiality15.UseVisualStyleBackColor = true;
            this.RestoreConfidentiality15.Click += new System.EventHandler(RestoreConfidentiality15_Click);
            // 
            // RestoreConfidentiality14
            // 
            this.RestoreConfidentiality14.Location = new System.Drawing.Point(2, 328);
            this.RestoreConfidentiality14.Name = "RestoreConfidentiality14";
            this.RestoreConfidentiality14.Size = new System.Drawing.Size(13, 13);
            this.RestoreConfidentiality14.TabIndex = 31;
            this.RestoreConfidentiality14.UseVisualStyleBackColor = true;
            this.RestoreConfidentiality14.Click += new System.EventHandler(RestoreConfidentiality14_Click);
            // 
            // RestoreConfidentiality13
            // 
            this.RestoreConfidentiality13.Location = new System.Drawing.Point(2, 305);
            this.RestoreConfidentiality13.Name = "RestoreConfidentiality13";
            this.RestoreConfidentiality13.Size = new System.Drawing.Size(13, 13);
            this.RestoreConfidentiality13.TabIndex = 30;
            this.RestoreConfidentiality13.UseVisualStyleBackColor = true;
            this.RestoreConfidentiality13.Click += new System.EventHandler(RestoreConfidentiality13_Click);
            // 
            // RestoreConfidentiality12
            // 
            this.RestoreConfidentiality12.Location = new System.Drawing.Point(2, 282);
            this.RestoreConfidentiality12.Name = "RestoreConfidentiality12";
            this.RestoreConfidentiality12.Size = new System.Drawing.Size(13, 13);
            this.RestoreConfidentiality12.TabIndex = 29;
            this.RestoreConfidentiality12.UseVisualStyleBackColor = true;
            this.RestoreConfidentiality12.Click += new System.EventHandler(RestoreConfidentiality12_Click);
            // 
            // RestoreConfidentiality11
            // 
            this.RestoreConfidentiality11.Location = new System.Drawing.Point(2, 259);
            this.RestoreConfidentiality11.Name = "RestoreConfidentiality11";
            this.RestoreConfidentiality11.Size = new System.Drawing.Size(13, 13);
            this.RestoreConfidentiality11.TabIndex = 28;
            this.RestoreConfidentiality11.UseVisualStyleBackColor = true;
            this.RestoreConfidentiality11.Click += new System.EventHandler(RestoreConfidentiality11_Click);
            // 
            // RestoreConfidentiality10
            // 
            this.RestoreConfidentiality10.Location = new System.Drawing.Point(2, 236);
            this.RestoreConfidentiality10.Name = "RestoreConfidentiality10";
            this.RestoreConfidentiality10.Size = new System.Drawing.Size(13, 13);
            this.RestoreConfidentiality10.TabIndex = 27;
            this.RestoreConfidentiality10.UseVisualStyleBackColor = true;
            this.RestoreConfidentiality10.Click += new System.EventHandler(RestoreConfidentiality10_Click);
            // 
            // RestoreConfidentiality9
            // 
            this.RestoreConfidentiality9.Location = new System.Drawing.Point(2, 213);
            this.RestoreConfidentiality9.Name = "RestoreConfidentiality9";
            this.RestoreConfidentiality9.Size = new System.Drawing.Size(13, 13);
            this.RestoreConfidentiality9.TabIndex = 26;
            this.RestoreConfidentiality9.UseVisualStyleBackColor = true;
            this.RestoreConfidentiality9.Click += new System.EventHandler(RestoreConfidentiality9_Click);
            // 
            // RestoreConfidentiality8
            // 
            this.RestoreConfidentiality8.Location = new System.Drawing.Point(2, 190);
            this.RestoreConfidentiality8.Name = "RestoreConfidentiality8";
            this.RestoreConfidentiality8.Size = new System.Drawing.Size(13, 13);
            this.RestoreConfidentiality8.TabIndex = 25;
            this.RestoreConfidentiality8.UseVisualStyleBackColor = true;
            this.RestoreConfidentiality8.Click += new System.EventHandler(RestoreConfidentiality8_Click);
            // 
            // RestoreConfidentiality7
            // 
            this.RestoreConfidentiality7.Location = new System.Drawing.Point(2, 167);
            this.RestoreConfidentiality7.Name = "RestoreConfidentiality7";
            this.RestoreConfidentiality7.Size = new System.Drawing.Size(13, 13);
            this.RestoreConfidentiality7.TabIndex = 24;
            this.RestoreConfidentiality7.UseVisualStyleBackColor = true;
            this.RestoreConfidentiality7.Click += new System.EventHandler(RestoreConfidentiality7_Click);
            // 
            // RestoreConfidentiality6
            // 
            this.RestoreConfidentiality6.Location = new System.Drawing.Point(2, 144);
            this.RestoreConfidentiality6.Name = "RestoreConfidentiality6";
            this.RestoreConfidentiality6.Size = new System.Drawing.Size(13, 13);
            this.RestoreConfidentiality6.TabIndex = 23;
            this.RestoreConfidentiality6.UseVisualStyleBackColor = true;
            this.RestoreConfidentiality6.Click += new System.EventHandler(RestoreConfidentiality6_Click);
            // 
            // RestoreConfidentiality5
            // 
            this.RestoreConfidentiality5.Location = new System.Drawing.Point(2, 121);
            this.RestoreConfidentiality5.Name = "RestoreConfidentiality5";
            this.RestoreConfidentiality5.Size = new System.Drawing.Size(13, 13);
            this.RestoreConfidentiality5.TabIndex = 22;
            this.RestoreConfidentiality5.UseVisualStyleBackColor = true;
            this.RestoreConfidentiality5.Click += new System.EventHandler(RestoreConfidentiality5_Click);
            // 
            // RestoreConfidentiality4
            // 
            this.RestoreConfidentiality4.Location = new System.Drawing.Point(2, 98);
            this.RestoreConfidentiality4.Name = "RestoreConfidentiality4";
            this.RestoreConfidentiality4.Size = new System.Drawing.Size(13, 13);
            this.RestoreConfidentiality4.TabIndex = 21;
            this.RestoreConfidentiality4.UseVisualStyleBackColor = true;
            this.RestoreConfidentiality4.Click += new System.EventHandler(RestoreConfidentiality4_Click);
            // 
            // RestoreConfidentiality3
            // 
            this.RestoreConfidentiality3.Location = new System.Drawing.Point(2, 75);
            this.RestoreConfidentiality3.Name = "RestoreConfidentiality3";
            this.RestoreConfidentiality3.Size = new System.Drawing.Size(13, 13);
            this.RestoreConfidentiality3.TabIndex = 20;
            this.RestoreConfidentiality3.UseVisualStyleBackColor = true;
            this.RestoreConfidentiality3.Click += new System.EventHandler(RestoreConfidentiality3_Click);
            // 
            // RestoreConfidentiality2
            // 
            this.RestoreConfidentiality2.Location = new System.Drawing.Point(2, 52);
            this.RestoreConfidentiality2.Name = "RestoreConfidentiality2";
            this.RestoreConfidentiality2.Size = new System.Drawing.Size(13, 13);
            this.RestoreConfidentiality2.TabIndex = 19;
            this.RestoreConfidentiality2.UseVisualStyleBackColor = true;
            this.RestoreConfidentiality2.Click += new System.EventHandler(RestoreConfidentiality2_Click);
            // 
            // RestoreConfidentiality1
            // 
            this.RestoreConfidentiality1.Location = new System.Drawing.Point(2, 29);
            this.RestoreConfidentiality1.Name = "RestoreConfidentiality1";
            this.RestoreConfidentiality1.Size = new System.Drawing.Size(13, 13);
            this.RestoreConfidentiality1.TabIndex = 0;
            this.RestoreConfidentiality1.UseVisualStyleBackColor = true;
            this.RestoreConfidentiality1.Click += new System.EventHandler(RestoreConfidentiality1_Click);
            // 
            // Confidentiality1
            // 
            this.Confidentiality1.AutoSize = true;
            this.Confidentiality1.Location = new System.Drawing.Point(23, 27);
            this.Confidentiality1.Name = "Confidentiality1";
            this.Confidentiality1.Size = new System.Drawing.Size(15, 14);
            this.Confidentiality1.TabIndex = 2;
            // 
            // Confidentiality2
            // 
            this.Confidentiality2.AutoSize = true;
            this.Confidentiality2.Location = new System.Drawing.Point(23, 50);
            this.Confidentiality2.Name = "Confidentiality2";
            this.Confidentiality2.Size = new System.Drawing.Size(15, 14);
            this.Confidentiality2.TabIndex = 3;
            // 
            // Confidentiality3
            // 
            this.Confidentiality3.AutoSize = true;
            this.Confidentiality3.Location = new System.Drawing.Point(23, 73);
            this.Confidentiality3.Name = "Confidentiality3";
            this.Confidentiality3.Size = new System.Drawing.Size(15, 14);
            this.Confidentiality3.TabIndex = 4;
            // 
            // Confidentiality4
            // 
            this.Confidentiality4.AutoSize = true;
            this.Confidentiality4.Location = new System.Drawing.Point(23, 96);
            this.Confidentiality4.Name = "Confidentiality4";
            this.Confidentiality4.Size = new System.Drawing.Size(15, 14);
            this.Confidentiality4.TabIndex = 5;
            // 
            // Confidentiality5
            // 
            this.Confidentiality5.AutoSize = true;
            this.Confidentiality5.Location = new System.Drawing.Point(23, 119);
            this.Confidentiality5.Name = "Confidentiality5";
            this.Confidentiality5.Size = new System.Drawing.Size(15, 14);
            this.Confidentiality5.TabIndex = 6;
            // 
            // Confidentiality6
            // 
            this.Confidentiality6.AutoSize = true;
            this.Confidentiality6.Location = new System.Drawing.Point(23, 142);
            this.Confidentiality6.Name = "Confidentiality6";
            this.Confidentiality6.Size = new System.Drawing.Size(15, 14);
            this.Confidentiality6.TabIndex = 7;
            // 
            // Confidentiality7
            // 
            this.Confidentiality7.AutoSize = true;
            this.Confidentiality7.Location = new System.Drawing.Point(23, 165);
            this.Confidentiality7.Name = "Confidentiality7";
            this.Confidentiality7.Size = new System.Drawing.Size(15, 14);
            this.Confidentiality7.TabIndex = 8;
            // 
            // Confidentiality8
            // 
            this.Confidentiality8.AutoSize = true;
            this.Confidentiality8.Location = new System.Drawing.Point(23, 188);
            this.Confidentiality8.Name = "Confidentiality8";
            this.Confidentiality8.Size = new System.Drawing.Size(15, 14);
            this.Confidentiality8.TabIndex = 9;
            // 
            // Confidentiality9
            // 
            this.Confidentiality9.AutoSize = true;
            this.Confidentiality9.Location = new System.Drawing.Point(23, 211);
            this.Confidentiality9.Name = "Confidentiality9";
            this.Confidentiality9.Size = new System.Drawing.Size(15, 14);
            this.Confidentiality9.TabIndex = 10;
            // 
            // Confidentiality10
            // 
            this.Confidentiality10.AutoSize = true;
            this.Confidentiality10.Location = new System.Drawing.Point(23, 234);
            this.Confidentiality10.Name = "Confidentiality10";
            this.Confidentiality10.Size = new System.Drawing.Size(15, 14);
            this.Confidentiality10.TabIndex = 11;
            // 
            // Confidentiality11
            // 
            this.Confidentiality11.AutoSize = true;
            this.Confidentiality11.Location = new System.Drawing.Point(23, 257);
            this.Confidentiality11.Name = "Confidentiality11";
            this.Confidentiality11.Size = new System.Drawing.Size(15, 14);
            this.Confidentiality11.TabIndex = 12;
            // 
            // Confidentiality12
            // 
            this.Confidentiality12.AutoSize = true;
            this.Confidentiality12.Location = new System.Drawing.Point(23, 280);
            this.Confidentiality12.Name = "Confidentiality12";
            this.Confidentiality12.Size = new System.Drawing.Size(15, 14);
            this.Confidentiality12.TabIndex = 13;
            // 
            // Confidentiality13
            // 
            this.Confidentiality13.AutoSize = true;
            this.Confidentiality13.Location = new System.Drawing.Point(23, 303);
            this.Confidentiality13.Name = "Confidentiality13";
            this.Confidentiality13.Size = new System.Drawing.Size(15, 14);
            this.Confidentiality13.TabIndex = 14;
            // 
            // Confidentiality14
            // 
            this.Confidentiality14.AutoSize = true;
            this.Confidentiality14.Location = new System.Drawing.Point(23, 326);
            this.Confidentiality14.Name = "Confidentiality14";
            this.Confidentiality14.Size = new System.Drawing.Size(15, 14);
            this.Confidentiality14.TabIndex = 15;
            // 
            // Confidentiality15
            // 
            this.Confidentiality15.AutoSize = true;
            this.Confidentiality15.Location = new System.Drawing.Point(23, 349);
            this.Confidentiality15.Name = "Confidentiality15";
            this.Confidentiality15.Size = new System.Drawing.Size(15, 14);
            this.Confidentiality15.TabIndex = 16;
            // 
            // Confidentiality16
            // 
            this.Confidentiality16.AutoSize = true;
            this.Confidentiality16.Location = new System.Drawing.Point(23, 372);
            this.Confidentiality16.Name = "Confidentiality16";
            this.Confidentiality16.Size = new System.Drawing.Size(15, 14);
            this.Confidentiality16.TabIndex = 17;
            // 
            // Confidentiality17
            // 
            this.Confidentiality17.AutoSize = true;
            this.Confidentiality17.Location = new System.Drawing.Point(23, 395);
            this.Confidentiality17.Name = "Confidentiality17";
            this.Confidentiality17.Size = new System.Drawing.Size(15, 14);
            this.Confidentiality17.TabIndex = 18;
            // 
            // checkAll1
            // 
            this.checkAll1.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(177)))), ((int)(((byte)(219)))));
            this.checkAll1.AutoSize = true;
            this.checkAll1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.checkAll1.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.checkAll1.LinkColor = System.Drawing.Color.White;
            this.checkAll1.Location = new System.Drawing.Point(3, 0);
            this.checkAll1.Name = "checkAll1";
            this.checkAll1.Size = new System.Drawing.Size(0, 13);
            this.checkAll1.TabIndex = 1;
            this.checkAll1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(CheckAll1_LinkClicked);
            // 
            // MainPanel6
            // 
            this.MainPanel6.BackColor = System.Drawing.Color.Transparent;
            this.MainPanel6.Controls.Add(this.CleanerLog);
            this.MainPanel6.Controls.Add(this.checkBoxCleaner1);
            this.MainPanel6.Controls.Add(this.checkBoxCleaner2);
            this.MainPanel6.Controls.Add(this.checkBoxCleaner3);
            this.MainPanel6.Controls.Add(this.checkBoxCleaner4);
            this.MainPanel6.Controls.Add(this.checkBoxCleaner5);
            this.MainPanel6.Controls.Add(this.checkBoxCleaner6);
            this.MainPanel6.Controls.Add(this.checkBoxCleaner7);
        }
    }
}
