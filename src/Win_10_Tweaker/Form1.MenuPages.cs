/*
 * Drives two left-menu pages of the main form, plus small helper classes whose fields are captured
 * by event handlers and LINQ queries. Each page handler switches panels through ClickLeftMenu,
 * hides or shows the shared footer buttons and dots, and attaches extra click handlers. The
 * system-info page also reads the last shutdown time from the registry and slides the personal
 * plate into place. It then runs UpdateSystemInfo off the UI thread. MakeOffer fades the form out,
 * then either kills and relaunches the executable with a tray argument, or minimises the form.
 */
using System;
using System.Collections.Generic;
using System.Deps;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.ServiceProcess;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.Win32;
using Services;

namespace Win_10_Tweaker
{
	public partial class Form1 : BaseForm
	{
		private async void LeftMenu9_LinkClicked(object sender, EventArgs e)
		{
			Form1.PaintDND(AntiSpy_services.SystemHelper.HexToColor("47556D"), this.PanelDragnDropArea);
			this.ClickLeftMenu(this.LeftMenu9, this.MainPanel9);
			if (!await Infobase.Current.New())
			{
				this.PanelOffer.Location = new Point(this.MainPanel9.Location.X, this.PanelOffer.Location.Y);
				this.PanelOffer.Click += delegate(object s, EventArgs args)
				{
					this.MakeOffer(false);
				};
			}
			this.TipDefault.Text = Settings.Config.GetText("TipOptimization");
			this.Apply.Visible = false;
			this.ButtonBack.Visible = false;
			this.RemAllButton.Visible = false;
			this.ResAllButton.Visible = false;
			this.dot1.Visible = false;
			this.dot2.Visible = false;
			this.dot3.Visible = false;
			this.ServDownPanel.Visible = false;
			// This string is also the name of the SettingsKey value that is checked below; once
			// that value exists, the prompt is skipped.
			string warning = "First Run Compression Warning";
			new List<RadioButton>
			{
				this.OptRadioButton2,
				this.OptRadioButton3,
				this.OptRadioButton4
			}.ForEach(delegate(RadioButton x)
			{
				x.Click += delegate(object s, EventArgs args)
				{
					// On non-desktop machines with no stored value, any reply other than Yes puts
					// the selection back on OptRadioButton1.
					if (!Settings.Config.IsDesktop && Settings.Config.SettingsKey.GetValue(warning) == null && WMessageBox.Show(Settings.Config.GetText("OptLaptopWarning"), "", WMessageBox.MessageButtons.YesNo, true, warning, null) != DialogResult.Yes)
					{
						this.OptRadioButton1.Checked = true;
					}
				};
			});
		}

		private async void LeftMenu11_LinkClicked(object sender, EventArgs e)
		{
			if (!this.MainPanel11.Visible)
			{
				this.ClickLeftMenu(this.LeftMenu11, this.MainPanel11);
			}
			this.LeftMenu11.LinkColor = this.Blue;
			// Setting X to the form's Width places the offer panel at the right edge, outside the
			// client area.
			this.PanelOffer.Location = new Point(this.Width, this.PanelOffer.Location.Y);
			this.TipDefault.Text = Settings.Config.GetText("TipSystemInfo");
			foreach (PictureBox pb in this.MainPanel11.Controls.OfType<PictureBox>())
			{
				this.tooltip.SetToolTip(pb, Settings.Config.GetText("CopyToClipboard"));
			}
			this.RemAllButton.Visible = false;
			this.ResAllButton.Visible = false;
			this.dot1.Visible = false;
			this.dot2.Visible = false;
			this.dot3.Visible = false;
			this.Apply.Text = Settings.Config.GetText("CopyAll");
			this.Apply.Visible = true;
			this.ButtonBack.Visible = true;
			this.copics[7].Visible = false;
			this.ServDownPanel.Visible = false;
			this.GetUptime();
			using (RegistryKey windows = Registry.LocalMachine.OpenSubKey("System\\CurrentControlSet\\Control\\Windows"))
			{
				// ShutdownTime is read as bytes, and its first eight are taken as a FILETIME count
				// of 100-nanosecond ticks, which FromFileTime converts to local time.
				this.tooltip.SetToolTip(this._pctime1, string.Format("{0} {1}", Settings.Config.GetText("SysLastShutdown"), DateTime.FromFileTime(BitConverter.ToInt64((byte[])windows.GetValue("ShutdownTime"), 0))));
			}
			// Personal content is built only while FlowPanel is empty, so later visits reuse it.
			if (this.FlowPanel.Controls.Count == 0)
			{
				this.PersonalMethod();
			}
			// Handlers and the slide-in animation are set up only on the first visit, while the
			// plate is still hidden.
			if (!this.PersonalPanelPlate.Visible)
			{
				this.PersonalPanelPlate.Visible = true;
				this.PersonalPanelPlate.Click += delegate(object s, EventArgs args)
				{
					// WinForms clamps Opacity values above 1.0, so this gives full opacity.
					this.Opacity = 100.0;
					this.PersonalPanel.Visible = true;
				};
				this.PersonalPanelPlateLabel.Click += delegate(object s, EventArgs args)
				{
					this.Opacity = 0.97;
					this.PersonalPanel.Visible = true;
				};
				// The plate starts one height below its resting Y and rises 3 pixels every 5 ms.
				// For example, a height of 30 takes 10 steps. If the height is not a multiple of
				// 3, the loop ends up to 2 pixels above the start.
				int start_y = this.PersonalPanelPlate.Location.Y;
				this.PersonalPanelPlate.Location = new Point(this.PersonalPanelPlate.Location.X, start_y + this.PersonalPanelPlate.Height);
				string skin = Form1.GetCurrentSkin();
				// Each step repaints the plate in a colour chosen by skin name; any other skin
				// gets no PersonalPlate call.
				while (this.PersonalPanelPlate.Location.Y > start_y)
				{
					await Task.Delay(5);
					this.PersonalPanelPlate.Location = new Point(this.PersonalPanelPlate.Location.X, this.PersonalPanelPlate.Location.Y - 3);
					if (skin == "DarkSkin")
					{
						this.PersonalPlate(Color.FromArgb(38, 48, 73));
					}
					if (skin == "SkySkin")
					{
						this.PersonalPlate(Color.FromArgb(27, 55, 79));
					}
					if (skin == "SeaSkin")
					{
						this.PersonalPlate(Color.FromArgb(19, 60, 76));
					}
				}
			}
			new RecommendationsHandler(this).ApplySkin();
			// UpdateSystemInfo runs on a thread-pool thread, and awaiting it lets its exceptions
			// surface in this handler.
			await Task.Run(() => this.UpdateSystemInfo());
		}

		internal async void MakeOffer(bool arg)
		{
			// Nothing happens while OptWorking returns true.
			if (!this.OptWorking())
			{
				this.Opacity = 0.98;
				// Starting at 0.98 and subtracting 0.16 every 5 ms gives about 0.82, 0.66, 0.50,
				// 0.34, 0.18 and 0.02. The next step goes negative, which clamps to 0 and ends the
				// loop after seven steps.
				while (this.Opacity > 0.0)
				{
					await Task.Delay(5);
					this.Opacity -= 0.16;
				}
				if (await Infobase.Current.New())
				{
					// Kills this process by its own PID, then starts the executable from the base
					// directory with a tray argument.
					AntiSpy_services.SystemHelper.RunCommand(string.Format("taskkill /f /pid \"{0}\"", Process.GetCurrentProcess().Id));
					AntiSpy_services.SystemHelper.RunCommand("\"" + AppDomain.CurrentDomain.BaseDirectory + Settings.Config.ExecutableName + "\" tray");
				}
				else
				{
					this.WindowState = FormWindowState.Minimized;
					// The handler stays attached, so every later resize, including restoring the
					// window, resets opacity to 0.97.
					this.Resize += delegate(object sender, EventArgs e)
					{
						this.Opacity = 0.97;
					};
				}
			}
		}

		private sealed class ApiKeyHandlers
		{
			public TextBox field;

			public Form1 Owner;

			internal void ClearPlaceholder(object sender, EventArgs e)
			{
				// The field is emptied only while its text still contains the placeholder phrase.
				if (this.field.Text.Contains("API Key"))
				{
					this.field.Text = "";
				}
			}

			internal async void SaveApiKeyOnEnter(object sender, EventArgs e)
			{
				// Only a 64-character entry is saved, under "API Key". The drop label shows a
				// saved message for 1.1 s, then reverts to the text keyed by its own Name.
				if (this.field.Text.Length == 64)
				{
					this.field.Visible = false;
					this.Owner.DropFileHereVT.Font = new Font(this.Owner.DropFileHereVT.Font.Name, this.Owner.DropFileHereVT.Font.SizeInPoints, FontStyle.Regular);
					Settings.Config.SettingsKey.SetValue("API Key", this.field.Text);
					this.Owner.DropFileHereVT.Cursor = Cursors.Default;
					this.Owner.DropFileHereVT.Text = Settings.Config.GetText("APISaved");
					await Task.Delay(1100);
					this.Owner.DropFileHereVT.Text = Settings.Config.GetText(this.Owner.DropFileHereVT.Name);
				}
			}
		}

		private sealed class LabelMatchContext
		{
			public List<string> list;

			internal void AddMatchingLabels(Label x)
			{
				// The Where test ignores z, so each group whose key equals the label's Name
				// contributes all its entries, and every other group contributes none.
				ServiceCatalog.Groups.ToList<KeyValuePair<string, List<string>>>().ForEach(delegate(KeyValuePair<string, List<string>> y)
				{
					this.list.AddRange(y.Value.Where((string z) => x.Name == y.Key));
				});
			}
		}

		private sealed class ServiceNameLookup
		{
			public List<string> displayNames;

			internal void AddServiceDisplayName(string x)
			{
				// Adds the display name of the service whose name matches case-insensitively, or
				// null if no service matches. GetServices is queried again for every call.
				this.displayNames.Add((from y in ServiceController.GetServices()
				where string.Equals(x, y.ServiceName, StringComparison.OrdinalIgnoreCase)
				select y.DisplayName).FirstOrDefault<string>());
			}
		}

		private sealed class PerfCounterDisabler
		{
			public RegistryKey key;

			internal void DisablePerfCounters(string x)
			{
				// If x is not a subkey, OpenSubKey returns null and GetSubKeyNames throws.
				// Services without a Performance subkey are left unchanged.
				using (RegistryKey service = this.key.OpenSubKey(x))
				{
					(from y in service.GetSubKeyNames()
					where y == "Performance"
					select y).ToList<string>().ForEach(delegate(string y)
					{
						using (RegistryKey performance = service.OpenSubKey(y, true))
						{
							performance.SetValue("Disable Performance Counters", 1);
						}
					});
				}
			}
		}

		private sealed class ServiceMatcher
		{
			public int Index;

			public Func<string, bool> Matcher;

			internal bool Matches(string x)
			{
				// For example, Index 3 matches only "w10tservs3".
				return x == string.Format("w10tservs{0}", this.Index);
			}
		}
	}
}
