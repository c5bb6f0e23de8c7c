/*
 * Finishes form setup: styles the left menu links, hides extra panels, fixes the borderless form
 * at 710x480, then resumes layouts.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Win_10_Tweaker
{
    public partial class Form1 : BaseForm
    {
        private void InitializeComponentPart5()
        {
            ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.LeftMenu5.TabIndex = 180;
            this.LeftMenu5.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LeftMenu5_LinkClicked);
            // 
            // LeftMenu4
            // 
            this.LeftMenu4.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(184)))), ((int)(((byte)(228)))));
            this.LeftMenu4.AutoSize = true;
            this.LeftMenu4.BackColor = System.Drawing.Color.Transparent;
            this.LeftMenu4.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.LeftMenu4.ForeColor = System.Drawing.Color.White;
            this.LeftMenu4.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.LeftMenu4.LinkColor = System.Drawing.Color.White;
            this.LeftMenu4.Location = new System.Drawing.Point(19, 66);
            this.LeftMenu4.Name = "LeftMenu4";
            this.LeftMenu4.Size = new System.Drawing.Size(0, 14);
            this.LeftMenu4.TabIndex = 179;
            this.LeftMenu4.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LeftMenu4_LinkClicked);
            // 
            // LeftMenu3
            // 
            this.LeftMenu3.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(184)))), ((int)(((byte)(228)))));
            this.LeftMenu3.AutoSize = true;
            this.LeftMenu3.BackColor = System.Drawing.Color.Transparent;
            this.LeftMenu3.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.LeftMenu3.ForeColor = System.Drawing.Color.White;
            this.LeftMenu3.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.LeftMenu3.LinkColor = System.Drawing.Color.White;
            this.LeftMenu3.Location = new System.Drawing.Point(19, 47);
            this.LeftMenu3.Name = "LeftMenu3";
            this.LeftMenu3.Size = new System.Drawing.Size(0, 14);
            this.LeftMenu3.TabIndex = 178;
            this.LeftMenu3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LeftMenu3_LinkClicked);
            // 
            // LeftMenu2
            // 
            this.LeftMenu2.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(184)))), ((int)(((byte)(228)))));
            this.LeftMenu2.AutoSize = true;
            this.LeftMenu2.BackColor = System.Drawing.Color.Transparent;
            this.LeftMenu2.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.LeftMenu2.ForeColor = System.Drawing.Color.White;
            this.LeftMenu2.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.LeftMenu2.LinkColor = System.Drawing.Color.White;
            this.LeftMenu2.Location = new System.Drawing.Point(19, 28);
            this.LeftMenu2.Name = "LeftMenu2";
            this.LeftMenu2.Size = new System.Drawing.Size(0, 14);
            this.LeftMenu2.TabIndex = 177;
            this.LeftMenu2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LeftMenu2_LinkClicked);
            // 
            // LeftMenu1
            // 
            this.LeftMenu1.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(184)))), ((int)(((byte)(228)))));
            this.LeftMenu1.AutoSize = true;
            this.LeftMenu1.BackColor = System.Drawing.Color.Transparent;
            this.LeftMenu1.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.LeftMenu1.ForeColor = System.Drawing.Color.White;
            this.LeftMenu1.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.LeftMenu1.LinkColor = System.Drawing.Color.White;
            this.LeftMenu1.Location = new System.Drawing.Point(19, 9);
            this.LeftMenu1.Name = "LeftMenu1";
            this.LeftMenu1.Size = new System.Drawing.Size(0, 14);
            this.LeftMenu1.TabIndex = 176;
            this.LeftMenu1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LeftMenu1_LinkClicked);

            // 
            // dot3
            // 
            this.dot3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(23)))), ((int)(((byte)(35)))));
            this.dot3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.dot3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(177)))), ((int)(((byte)(219)))));
            this.dot3.Location = new System.Drawing.Point(144, 397);
            this.dot3.Name = "dot3";
            this.dot3.Size = new System.Drawing.Size(10, 22);
            this.dot3.TabIndex = 195;
            this.dot3.Text = ".";
            this.dot3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dot2
            // 
            this.dot2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(23)))), ((int)(((byte)(35)))));
            this.dot2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.dot2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(177)))), ((int)(((byte)(219)))));
            this.dot2.Location = new System.Drawing.Point(140, 397);
            this.dot2.Name = "dot2";
            this.dot2.Size = new System.Drawing.Size(10, 22);
            this.dot2.TabIndex = 194;
            this.dot2.Text = ".";
            this.dot2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dot1
            // 
            this.dot1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(23)))), ((int)(((byte)(35)))));
            this.dot1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.dot1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(177)))), ((int)(((byte)(219)))));
            this.dot1.Location = new System.Drawing.Point(136, 397);
            this.dot1.Name = "dot1";
            this.dot1.Size = new System.Drawing.Size(10, 22);
            this.dot1.TabIndex = 193;
            this.dot1.Text = ".";
            this.dot1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ButtonBack
            // 
            this.ButtonBack.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(23)))), ((int)(((byte)(35)))));
            this.ButtonBack.FlatAppearance.BorderSize = 0;
            this.ButtonBack.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonBack.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ButtonBack.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(177)))), ((int)(((byte)(219)))));
            this.ButtonBack.Location = new System.Drawing.Point(51, 420);
            this.ButtonBack.Name = "ButtonBack";
            this.ButtonBack.Size = new System.Drawing.Size(110, 22);
            this.ButtonBack.TabIndex = 189;
            this.ButtonBack.UseVisualStyleBackColor = false;
            this.ButtonBack.Click += new System.EventHandler(this.ButtonBack_Click);
            // 
            // ServDownPanel
            // 
            this.ServDownPanel.BackColor = System.Drawing.Color.Transparent;
            this.ServDownPanel.Controls.Add(this.ServStepsLabel);
            this.ServDownPanel.Controls.Add(this.ServProgressBar);
            this.ServDownPanel.Location = new System.Drawing.Point(232, 419);
            this.ServDownPanel.Name = "ServDownPanel";
            this.ServDownPanel.Size = new System.Drawing.Size(470, 50);
            this.ServDownPanel.TabIndex = 180;
            this.ServDownPanel.Visible = false;
            // 
            // ServStepsLabel
            // 
            this.ServStepsLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(184)))), ((int)(((byte)(228)))));
            this.ServStepsLabel.Location = new System.Drawing.Point(37, 23);
            this.ServStepsLabel.Name = "ServStepsLabel";
            this.ServStepsLabel.Size = new System.Drawing.Size(396, 18);
            this.ServStepsLabel.TabIndex = 1;
            this.ServStepsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ServProgressBar
            // 
            this.ServProgressBar.Location = new System.Drawing.Point(25, 11);
            this.ServProgressBar.Maximum = 32;
            this.ServProgressBar.Name = "ServProgressBar";
            this.ServProgressBar.Size = new System.Drawing.Size(420, 3);
            this.ServProgressBar.TabIndex = 0;

            // 
            // OffDefender
            // 
            this.OffDefender.Location = new System.Drawing.Point(475, -6);
            this.OffDefender.Name = "OffDefender";
            this.OffDefender.Size = new System.Drawing.Size(58, 50);
            this.OffDefender.TabIndex = 181;
            this.OffDefender.Visible = false;
            // 
            // PersonalPanel
            // 
            this.PersonalPanel.BackColor = System.Drawing.Color.Transparent;
            this.PersonalPanel.Controls.Add(this.FlowPanel);
            this.PersonalPanel.Controls.Add(this.PersonalPanelHeaderPanel);
            this.PersonalPanel.Location = new System.Drawing.Point(0, 0);
            this.PersonalPanel.Name = "PersonalPanel";
            this.PersonalPanel.Size = new System.Drawing.Size(710, 480);
            this.PersonalPanel.TabIndex = 182;
            this.PersonalPanel.Visible = false;
            // 
            // FlowPanel
            // 
            this.FlowPanel.AutoScroll = true;
            this.FlowPanel.Location = new System.Drawing.Point(5, 40);
            this.FlowPanel.Name = "FlowPanel";
            this.FlowPanel.Size = new System.Drawing.Size(700, 436);
            this.FlowPanel.TabIndex = 1;
            // 
            // PersonalPanelHeaderPanel
            // 
            this.PersonalPanelHeaderPanel.BackColor = System.Drawing.Color.Transparent;
            this.PersonalPanelHeaderPanel.Controls.Add(this.CloseRecommendations);
            this.PersonalPanelHeaderPanel.Controls.Add(this.PersonalPanelHeaderLabel);
            this.PersonalPanelHeaderPanel.Location = new System.Drawing.Point(0, 0);
            this.PersonalPanelHeaderPanel.Name = "PersonalPanelHeaderPanel";
            this.PersonalPanelHeaderPanel.Size = new System.Drawing.Size(710, 38);
            this.PersonalPanelHeaderPanel.TabIndex = 0;
            // 
            // CloseRecommendations
            // 
            this.CloseRecommendations.BackColor = System.Drawing.Color.Transparent;
            this.CloseRecommendations.BackgroundImage = global::Win_10_Tweaker.UWP_APP.CloseIcon;
            this.CloseRecommendations.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.CloseRecommendations.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(28)))), ((int)(((byte)(42)))));
            this.CloseRecommendations.FlatAppearance.BorderSize = 0;
            this.CloseRecommendations.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.CloseRecommendations.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.CloseRecommendations.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CloseRecommendations.Location = new System.Drawing.Point(677, 5);
            this.CloseRecommendations.Name = "CloseRecommendations";
            this.CloseRecommendations.Size = new System.Drawing.Size(22, 22);
            this.CloseRecommendations.TabIndex = 34;
            this.CloseRecommendations.UseVisualStyleBackColor = false;
            this.CloseRecommendations.Click += new System.EventHandler(this.CloseRecommendations_Click);
            // 
            // PersonalPanelHeaderLabel
            // 
            this.PersonalPanelHeaderLabel.AutoSize = true;
            this.PersonalPanelHeaderLabel.BackColor = System.Drawing.Color.Transparent;
            this.PersonalPanelHeaderLabel.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.PersonalPanelHeaderLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(184)))), ((int)(((byte)(228)))));
            this.PersonalPanelHeaderLabel.Location = new System.Drawing.Point(12, 9);
            this.PersonalPanelHeaderLabel.Name = "PersonalPanelHeaderLabel";
            this.PersonalPanelHeaderLabel.Size = new System.Drawing.Size(0, 15);
            this.PersonalPanelHeaderLabel.TabIndex = 30;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(710, 480);
            this.Controls.Add(this.PanelOffer);
            this.Controls.Add(this.CleanerMainPanel);
            this.Controls.Add(this.PersonalPanel);
            this.Controls.Add(this.OffDefender);
            this.Controls.Add(this.ServPanelChoice);
            this.Controls.Add(this.MainPanel11);
            this.Controls.Add(this.MainPanel10);
            this.Controls.Add(this.MainPanel9);
            this.Controls.Add(this.MainPanel8);
            this.Controls.Add(this.MainPanel7);
            this.Controls.Add(this.MainPanel6);
            this.Controls.Add(this.ServDownPanel);
            this.Controls.Add(this.MainPanel5Serv2);
            this.Controls.Add(this.MainPanel5Serv1);
            this.Controls.Add(this.MainPanel4);
            this.Controls.Add(this.MainPanel3);
            this.Controls.Add(this.MainPanel2);
            this.Controls.Add(this.MainPanel1);
            this.Controls.Add(this.HeaderPanel);
            this.Controls.Add(this.LeftPanel);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximumSize = new System.Drawing.Size(710, 480);
            this.Name = "Form1";
            this.Opacity = 0D;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "WinTX";
            this.TransparencyKey = System.Drawing.Color.FromArgb(((int)(((byte)(9)))), ((int)(((byte)(0)))), ((int)(((byte)(125)))));
            this.Load += new System.EventHandler(this.Form1_Start);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form1_KeyDown);
            this.MainPanel2.ResumeLayout(false);
            this.MainPanel2.PerformLayout();
            this.panelmenu5.ResumeLayout(false);
            this.panelmenu5.PerformLayout();
            this.panelmenu4.ResumeLayout(false);
            this.panelmenu4.PerformLayout();
            this.panelmenu3.ResumeLayout(false);
            this.panelmenu3.PerformLayout();
            this.panelmenu2.ResumeLayout(false);
            this.panelmenu2.PerformLayout();
            this.panelmenu1.ResumeLayout(false);
            this.panelmenu1.PerformLayout();
            this.MainPanel3.ResumeLayout(false);
            this.MainPanel3.PerformLayout();
            this.panelmenu7.ResumeLayout(false);
            this.panelmenu7.PerformLayout();
            this.panelmenu6.ResumeLayout(false);
            this.panelmenu6.PerformLayout();
            this.MainPanel4.ResumeLayout(false);
            this.MainPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AddToApply)).EndInit();
            this.MainPanel1.ResumeLayout(false);
            this.MainPanel1.PerformLayout();
            this.MainPanel6.ResumeLayout(false);
            this.MainPanel6.PerformLayout();
            this.MainPanel7.ResumeLayout(false);
            this.MainPanel7.PerformLayout();
            this.MainPanel5Serv1.ResumeLayout(false);
            this.MainPanel5Serv1.PerformLayout();
            this.ServPanelChoice.ResumeLayout(false);
            this.MainPanel5Serv2.ResumeLayout(false);
            this.MainPanel5Serv2.PerformLayout();
            this.MainPanel8.ResumeLayout(false);
            this.MainPanel8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MainPanel8Line2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainPanel8Line1)).EndInit();
            this.MainPanel11.ResumeLayout(false);
            this.MainPanel11.PerformLayout();
            this.PersonalPanelPlate.ResumeLayout(false);
            this.MainPanel10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scanner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainPanel10Line2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainPanel10Line1)).EndInit();
            this.MainPanel9.ResumeLayout(false);
            this.MainPanel9.PerformLayout();
            this.panelLog.ResumeLayout(false);
            this.panelChoice.ResumeLayout(false);
            this.panelChoice.PerformLayout();
            this.PanelDragnDropArea.ResumeLayout(false);
            this.CleanerMainPanel.ResumeLayout(false);
            this.CleanerMainPanel.PerformLayout();
            this.CleanerMainPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Table)).EndInit();
            this.HeaderPanel.ResumeLayout(false);
            this.HeaderPanel.PerformLayout();
            this.LeftPanel.ResumeLayout(false);
            this.LeftPanel.PerformLayout();
            this.ServDownPanel.ResumeLayout(false);
            this.PersonalPanel.ResumeLayout(false);
            this.PersonalPanelHeaderPanel.ResumeLayout(false);
            this.PersonalPanelHeaderPanel.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
