/*
 * Helpers for the main window: collapsible menu sections, opacity changes, the skin read from the
 * settings key, the tweak and service apply flows, the Store app tiles and file compression.
 * DoTweaks and Services both hide Apply and start AnimateWorkingDots, which keeps looping until
 * Apply is visible again. They run the slow work on a pool thread, then restore the UI and offer a
 * restart. LoadMetroAppButtons styles the tiles of MainPanel7 and their "_del" remove buttons, and
 * adds click handlers only while appsWired is false. The compact methods hand a command line to
 * OptCmd together with a progress bar and a counter.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.CSharp.RuntimeBinder;
using Microsoft.Win32;
using Services;
using Binder = Microsoft.CSharp.RuntimeBinder.Binder;

namespace Win_10_Tweaker
{
	public partial class Form1 : BaseForm
	{
		/// <summary>
		/// Hands the message straight to the base window procedure; DebuggerHidden keeps the
		/// debugger from stepping into it.
		/// </summary>
		[DebuggerHidden]
		private void ProcessWindowMessage(ref Message m)
		{
			base.WndProc(ref m);
		}

		/// <summary>
		/// Opening a section: when the clicked link doesn't already show the open caption
		/// (linkmenu2), every panel of MainPanel2 and MainPanel3 is hidden and every link with
		/// "menu" in its name is reset to linkmenu1, so at most one section stays open. If pnl is
		/// one of those panels, it is now hidden, so the check below opens it.
		/// </summary>
		private void ToggleMenuSection(LinkLabel link, Panel pnl)
		{
			if (link.Text != Settings.Config.GetText("linkmenu2"))
			{
				foreach (Panel page2Section in this.MainPanel2.Controls.OfType<Panel>())
				{
					page2Section.Visible = false;
				}
				foreach (Panel page3Section in this.MainPanel3.Controls.OfType<Panel>())
				{
					page3Section.Visible = false;
				}
				foreach (LinkLabel page2Link in this.MainPanel2.Controls.OfType<LinkLabel>())
				{
					if (page2Link.Name.Contains("menu"))
					{
						page2Link.Text = Settings.Config.GetText("linkmenu1");
					}
				}
				foreach (LinkLabel page3Link in this.MainPanel3.Controls.OfType<LinkLabel>())
				{
					if (page3Link.Name.Contains("menu"))
					{
						page3Link.Text = Settings.Config.GetText("linkmenu1");
					}
				}
			}
			if (!pnl.Visible)
			{
				pnl.Visible = true;
				link.Text = Settings.Config.GetText("linkmenu2");
			}
			else
			{
				pnl.Visible = false;
				link.Text = Settings.Config.GetText("linkmenu1");
			}
		}

		/// <summary>
		/// DoubleBuffered is a protected Control property, so it is set through reflection with
		/// NonPublic binding to cut flicker when the panel repaints.
		/// </summary>
		internal static void EnableDoubleBuffering(Panel p)
		{
			typeof(Panel).InvokeMember("DoubleBuffered", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.SetProperty, null, p, new object[]
			{
				true
			});
		}

		private void VerifySettingsFile()
		{
			// A zero-byte configuration file closes the app. A missing file makes Length throw
			// instead.
			if (new FileInfo(Settings.Config.ConfigurationFile).Length == 0L)
			{
				this.ForceClose();
			}
		}

		/// <summary>
		/// Predicate used by Services: a label counts as picked when its ForeColor equals Blue.
		/// </summary>
		private bool IsLabelColorBlue(Label x)
		{
			return x.ForeColor == this.Blue;
		}

		private void HandleAutorunsVisibleChanged(object sender, EventArgs e)
		{
			// VisibleChanged also fires when the panel hides, so the autoruns list is reloaded
			// only on show.
			if (this.autorunpanel.Visible)
			{
				this.Autoruns();
			}
		}

		private void RestoreOpacityAndShowPersonal(object sender, EventArgs e)
		{
			// Form.Opacity clamps values above 1.0, so this makes the form fully opaque.
			base.Opacity = 100.0;
			this.PersonalPanel.Visible = true;
		}

		private void SetSemiOpacityAndShowPersonal(object sender, EventArgs e)
		{
			base.Opacity = 0.97;
			this.PersonalPanel.Visible = true;
		}

		internal static string GetCurrentSkin()
		{
			// Gives back one of the three known skin names, or null for any other stored value.
			if (Settings.Config.SettingsKey.GetValue("Skin").ToString() == "DarkSkin")
			{
				return "DarkSkin";
			}
			if (Settings.Config.SettingsKey.GetValue("Skin").ToString() == "SkySkin")
			{
				return "SkySkin";
			}
			if (Settings.Config.SettingsKey.GetValue("Skin").ToString() == "SeaSkin")
			{
				return "SeaSkin";
			}
			return null;
		}

		private async Task DoTweaks()
		{
			Panel page = this.TweakPage;
			// A Shift box is a part of its entry: taken alone only where its entry is already applied.
			List<CheckBox> ticked = page.Controls.OfType<CheckBox>().Where(x => x.Checked && x.Enabled && (!x.Name.StartsWith("Shift") || INTERFACE.Tweaks.Any(y => y.Value.Parts.Contains(x.Name) && INTERFACE.Instance.IsApplied(y.Key)))).ToList();
			// An entry brings along the ticked boxes of its parts (its sub-menu).
			List<string> names = ticked.Select(x => x.Name).Concat(ticked.SelectMany(x => INTERFACE.Instance.PartsOf(x.Name)).Where(x => page.Controls.Find(x, true).Any(y => ((CheckBox)y).Checked && y.Enabled))).Distinct().ToList();
			// AnimateWorkingDots loops only while Apply is hidden, so Apply must be hidden before
			// it starts or it would stop at once.
			this.Apply.Visible = false;
			this.AnimateWorkingDots();
			// Apply runs on a pool thread with the merged names. Its bool, whether a restart is
			// needed, goes to RestartPopup.
			bool reboot = await Task.Run(() => INTERFACE.Instance.Apply(names, true));
			// After the await the code is back on the UI thread, so the controls can be touched
			// directly.
			this.ResetUiState();
			this.RestartPopup(reboot);
		}

		private void SetDefaultOpacity(object sender, EventArgs e)
		{
			base.Opacity = 0.97;
		}

		private async void FadeOutAndClose()
		{
			// Each step waits about 5 ms and removes 0.08. From 0.97 that takes 13 steps; Opacity
			// clamps at 0, which ends the loop.
			while (base.Opacity > 0.0)
			{
				await Task.Delay(5);
				base.Opacity -= 0.08;
			}
			this.ForceClose();
		}

		private void ResetUiState()
		{
			// Showing Apply first ends the dots animation at its next 300 ms tick.
			this.ShowApplyButton();
			this.CheckBoxesChecker();
			this.Uncheck();
		}

		internal static void ShowNoServiceChoiceMessage()
		{
			// A null text is replaced by an empty string before it reaches the message box.
			WMessageBox.Show(Settings.Config.GetText("ServNoChoice2") ?? "", Settings.Config.GetText("ServNoChoice1") ?? "", WMessageBox.MessageButtons.OK, false, "", null);
		}

		private bool IsLabelColorNeutral(Label x)
		{
			return x.ForeColor == this.Neutral;
		}

		private bool IsLabelColorBlueChecked(Label x)
		{
			return x.ForeColor == this.Blue;
		}

		private bool IsLabelColorBlueStrict(Label label)
		{
			return label.ForeColor == this.Blue;
		}

		/// <summary>Gives each service of the batch the given start type (4: disabled), off the UI thread.</summary>
		internal static async Task SetServicesStartAsync(List<string> servs, int startType)
		{
			// The loop runs on a pool thread. Writing under HKLM needs administrator rights, and
			// the first exception stops the rest of the batch and faults the returned task.
			await Task.Run(() => servs.ForEach(x =>
			{
				using (RegistryKey key = Registry.LocalMachine.OpenSubKey($"{Settings.Config.ServicesPath}\\{x}", true))
					key.SetValue("Start", startType);
			}));
		}

		private void RunCleanerTask()
		{
			this.CleanerTask();
		}

		private static string ResolveShortcutTarget(ref Form1.ShortcutHolder shortcut)
		{
			// Splits the path picked in the dialog into folder and file name for the shell's
			// NameSpace and ParseName calls.
			string directoryName = Path.GetDirectoryName(shortcut.dialog.FileName);
			string fileName = Path.GetFileName(shortcut.dialog.FileName);
			// GetLink is reached dynamically. The conversion call site is built on first use and
			// cached in a static field for later calls.
			if (Form1.ConvertCallSiteCache.Site == null)
			{
				Form1.ConvertCallSiteCache.Site = CallSite<Func<CallSite, object, IShellTarget>>.Create(Binder.Convert(CSharpBinderFlags.ConvertExplicit, typeof(IShellTarget), typeof(Form1)));
			}
			// Creates the COM object for the CLSID as IShellDispatch, finds the file in its
			// folder, converts the dynamic GetLink to IShellTarget and gives back its Path.
			return Form1.ConvertCallSiteCache.Site.Target(Form1.ConvertCallSiteCache.Site, ((IShellDispatch)Activator.CreateInstance(Type.GetTypeFromCLSID(new Guid("13709620-C279-11CE-A49E-444553540000")))).NameSpace(directoryName).ParseName(fileName).GetLink).Path;
		}

		/// <summary>
		/// Disables the installed services of the Blue groups and makes the changes beside them that
		/// the restore from the backup undoes.
		/// </summary>
		private async void Services()
		{
			// AddMatchingLabels fills match.list with the service names of each picked label.
			LabelMatchContext match = new LabelMatchContext { list = new List<string>() };
			this.servLabels.Where(this.IsLabelColorBlue).ToList().ForEach(match.AddMatchingLabels);
			// With nothing picked, only a message is shown and no service is changed.
			if (match.list.Count == 0)
			{
				Form1.ShowNoServiceChoiceMessage();
				return;
			}
			this.Apply.Visible = false;
			this.AnimateWorkingDots();
			// Mono's registry gives the installed names in lower case.
			await Form1.SetServicesStartAsync(ServiceCatalog.InstalledServices.Where(x => match.list.Contains(x, StringComparer.OrdinalIgnoreCase)).ToList(), 4);
			// DisableServiceExtras gets the whole picked list, not just the services found
			// installed.
			await Task.Run(() => Form1.DisableServiceExtras(match.list));
			this.ServChecker();
			this.ServCommon();
			// Making Apply visible ends the dots animation; a restart is always offered after
			// services change.
			this.Apply.Visible = true;
			this.RestartPopup(true);
		}

		private async void AnimateWorkingDots()
		{
			Label[] dots = { this.dot1, this.dot2, this.dot3 };
			// i cycles 0, 1, 2, 3 and shows the first i dots: 0 shows none, 3 shows all. At 300 ms
			// a step, one cycle takes 1.2 s.
			for (int i = 0; !this.Apply.Visible; i = (i + 1) % 4)
			{
				for (int j = 0; j < dots.Length; j++)
				{
					dots[j].Visible = j < i;
				}
				await Task.Delay(300);
			}
			// Once Apply is visible again, every dot is hidden.
			Array.ForEach(dots, x => x.Visible = false);
		}

		private void SetLabelNeutral(Label x)
		{
			x.ForeColor = this.Neutral;
		}

		private void LoadMetroAppButtons()
		{
			// Lower-cased WindowsApps folder paths, used to tell an app that isn't installed but
			// still has a package folder from one whose folder is gone.
			string windowsAppsPath = SystemPaths.ProgramFilesFolder + "\\WindowsApps";
			List<string> packageFolders = Directory.Exists(windowsAppsPath) ? Enumerable.ToList<string>(Enumerable.Select<string, string>(Directory.GetDirectories(windowsAppsPath), (string x) => x.ToLower())) : new List<string>();
			// Contains is a substring test, so these two names are cut out so they can't match a
			// shorter tile name inside them. Outside Windows 10 the text is " ", so no tile counts
			// as installed.
			string installedApps = (Settings.Config.WindowsVersion.Contains("10") ? this.OutputApps().Replace("PeopleExperienceHost", "").Replace("XboxGameCallableUI", "").ToLower() : " ");
			using (IEnumerator<Button> enumerator = MainPanel7.Controls.OfType<Button>().GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					Button button = enumerator.Current;
					// A remove button is shown only while its app name, minus "_del", appears in
					// the installed text.
					if (button.Name.Contains("_del"))
					{
						button.BackColor = Color.FromArgb(67, 77, 107);
						button.BackgroundImage = UWP_APP.CloseIcon;
						button.BackgroundImageLayout = ImageLayout.Stretch;
						button.FlatStyle = FlatStyle.Flat;
						if (!installedApps.Contains(button.Name.Replace("_del", "").ToLower()))
						{
							// Invoke moves the change onto the UI thread when this runs off it.
							this.Invoke(new Action(delegate()
							{
								button.Visible = false;
							}));
						}
						else
						{
							this.Invoke(new Action(delegate()
							{
								button.Visible = true;
							}));
						}
						using (IEnumerator<Button> tileEnumerator = MainPanel7.Controls.OfType<Button>().GetEnumerator())
						{
							while (tileEnumerator.MoveNext())
							{
								Button app = tileEnumerator.Current;
								// Pairs each remove button with its tile: "Photos_del" without
								// "del" is "Photos_", the tile's name, and "Photos" without
								// underscores goes to RemoveMetroApp.
								if (button.Name.Replace("del", "") == app.Name && !this.appsWired)
								{
									button.Click += delegate(object sender, EventArgs e)
									{
										// In permanent mode the user picks Yes for permanent
										// removal, No for a normal one, or Cancel, which returns
										// before the remove button is hidden.
										if (this.permanent)
										{
											DialogResult dialogResult = WMessageBox.Show(Settings.Config.GetText("RemovePermanently2"), Settings.Config.GetText("RemovePermanently1"), WMessageBox.MessageButtons.YesNoCancel, false, "", null);
											if (dialogResult != DialogResult.Cancel)
											{
												this.RemoveMetroApp(app.Name.Replace("_", ""), dialogResult == DialogResult.Yes);
												app.BackgroundImage = this.GrayScale(app.BackgroundImage, dialogResult == DialogResult.Yes);
												if (dialogResult == DialogResult.Yes)
												{
													GraphicsPath graphicsPath = new GraphicsPath();
													// For a 64-pixel tile the ellipse spans x -32 to 96
													// and y 2 to 130, so the region trims the top
													// corners into an arc. The same path is drawn as the
													// outline on Paint.
													graphicsPath.AddEllipse(-app.Width / 2, 2, app.Width * 2, app.Width * 2);
													app.Region = new Region(graphicsPath);
													app.Paint += delegate(object paintSender, PaintEventArgs paintArgs)
													{
														using (FontFamily family = new FontFamily("Times New Roman"))
														using (Font font = new Font(family, 14f, FontStyle.Bold, GraphicsUnit.Point))
														using (SolidBrush gray = new SolidBrush(Color.Gray), dark = new SolidBrush(Color.FromArgb(20, 20, 20)))
														using (Pen pen = new Pen(Color.Gray, 2f))
														{
															paintArgs.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
															// The text is drawn twice, gray then dark one pixel
															// up-left, to give a shadow. At 64 pixels it lands
															// at (8, 43).
															paintArgs.Graphics.DrawString("R.I.P.", font, gray, new PointF(app.Width / 8 + 1, app.Width - app.Width / 3 + 1));
															paintArgs.Graphics.DrawString("R.I.P.", font, dark, new PointF(app.Width / 8, app.Width - app.Width / 3));
															paintArgs.Graphics.DrawPath(pen, graphicsPath);
														}
													};
													app.Invalidate();
												}
											}
											else
											{
												return;
											}
										}
										else
										{
											// Normal removal reloads the original bitmap from
											// resources before graying it, since the tile may
											// already show a changed image.
											if (!this.permanent)
											{
												this.RemoveMetroApp(app.Name.Replace("_", ""), false);
												// "Remove all" clicks this button off the UI thread.
												this.Invoke(new Action(delegate()
												{
													app.BackgroundImage = this.GrayScale(UWP_APP.ResourceManager.GetObject(app.Name) as Bitmap, false);
												}));
											}
										}
										// Hides the clicked remove button and switches the tile's
										// tooltip to the deleted text.
										this.Invoke(new Action(delegate()
										{
											(sender as Button).Visible = false;
											this.tooltip.SetToolTip(app, this.TooltipDeleted(app.Name));
										}));
									};
								}
							}
							// Remove buttons skip the tile styling below.
							continue;
						}
					}
					button.BackgroundImageLayout = ImageLayout.Stretch;
					// A tile whose name, without underscores, appears in the installed text gets
					// its coloured image and the installed tooltip.
					if (installedApps.Contains(button.Name.Replace("_", "").ToLower()))
					{
						button.BackgroundImage = (UWP_APP.ResourceManager.GetObject(button.Name) as Bitmap);
						this.tooltip.SetToolTip(button, this.TooltipInstalled(button.Name));
					}
					else if (!Enumerable.Any<string>(packageFolders, (string x) => x.Contains(button.Name.ToLower().Replace("_", ""))))
					{
						// Not installed and no matching package folder: grayed with true, as after
						// a permanent removal, and given the arc and "R.I.P." mark.
						button.BackgroundImage = this.GrayScale(UWP_APP.ResourceManager.GetObject(button.Name) as Bitmap, true);
						GraphicsPath graphicsPath = new GraphicsPath();
						graphicsPath.AddEllipse(-button.Width / 2, 2, button.Width * 2, button.Width * 2);
						this.Invoke(new Action(delegate()
						{
							button.Region = new Region(graphicsPath);
							button.Paint += delegate(object sender, PaintEventArgs e)
							{
								using (FontFamily family = new FontFamily("Times New Roman"))
								using (Font font = new Font(family, 14f, FontStyle.Bold, GraphicsUnit.Point))
								using (SolidBrush gray = new SolidBrush(Color.Gray), dark = new SolidBrush(Color.FromArgb(20, 20, 20)))
								using (Pen pen = new Pen(Color.Gray, 2f))
								{
									e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
									e.Graphics.DrawString("R.I.P.", font, gray, new PointF(button.Width / 8 + 1, button.Width - button.Width / 3 + 1));
									e.Graphics.DrawString("R.I.P.", font, dark, new PointF(button.Width / 8, button.Width - button.Width / 3));
									e.Graphics.DrawPath(pen, graphicsPath);
								}
							};
							button.Invalidate();
						}));
						this.Invoke(new Action(delegate()
						{
							this.tooltip.SetToolTip(button, this.TooltipDeleted(button.Name));
						}));
					}
					else
					{
						// A package folder still exists but the app isn't installed, so the tile
						// is grayed with false.
						button.BackgroundImage = this.GrayScale(UWP_APP.ResourceManager.GetObject(button.Name) as Bitmap, false);
						this.Invoke(new Action(delegate()
						{
							this.tooltip.SetToolTip(button, this.TooltipDeleted(button.Name));
						}));
					}
					// A tile click restores the app, reads the installed list again, and only if
					// the app now shows up brings back its image, tooltip and paired remove
					// button.
					if (!this.appsWired) button.Click += delegate(object sender, EventArgs e)
					{
						this.RestoreMetroApp((sender as Button).Name.Replace("_", ""));
						if ((Settings.Config.WindowsVersion.Contains("10") ? this.OutputApps().Replace("PeopleExperienceHost", "").ToLower() : " ").Contains((sender as Button).Name.Replace("_", "").ToLower()))
						{
							// A click of every tile at once comes off the UI thread.
							this.Invoke(new Action(delegate()
							{
								(sender as Button).BackgroundImage = (UWP_APP.ResourceManager.GetObject((sender as Button).Name) as Bitmap);
								this.tooltip.SetToolTip(sender as Button, this.TooltipInstalled((sender as Button).Name));
								using (IEnumerator<Button> removeButtonEnumerator = MainPanel7.Controls.OfType<Button>().GetEnumerator())
								{
									while (removeButtonEnumerator.MoveNext())
									{
										Button removeButton = removeButtonEnumerator.Current;
										if (removeButton.Name.Replace("del", "") == (sender as Button).Name)
										{
											removeButton.Visible = true;
										}
									}
								}
							}));
						}
					};
				}
			}
			// Set after the first pass so later calls restyle the buttons without adding their
			// click handlers again.
			this.appsWired = true;
		}

		internal static long GetWindowsAppsSize()
		{
			string path = SystemPaths.ProgramFilesFolder + "\\WindowsApps";
			long size = 0;
			// Sums every file under WindowsApps recursively into a long, so totals above 2 GB
			// don't overflow.
			Enumerable.ToList<string>(Directory.GetFiles(path, "*", SearchOption.AllDirectories)).ForEach(delegate(string x)
			{
				// Directory.GetFiles throws if the folder is missing.
				size += new FileInfo(x).Length;
			});
			return size;
		}

		private void ApplyGrayBackground(Button x)
		{
			x.BackgroundImage = this.GrayScale(x.BackgroundImage, true);
		}

		private static string ResolveShortcutDestination(ref Form1.FileTarget target)
		{
			// Same lookup as ResolveShortcutTarget, taking the path from FileTarget and using its
			// own cached call site.
			string directoryName = Path.GetDirectoryName(target.@file);
			string fileName = Path.GetFileName(target.@file);
			if (Form1.ConvertCallSiteCacheAlt.Site == null)
			{
				Form1.ConvertCallSiteCacheAlt.Site = CallSite<Func<CallSite, object, IShellTarget>>.Create(Binder.Convert(CSharpBinderFlags.ConvertExplicit, typeof(IShellTarget), typeof(Form1)));
			}
			return Form1.ConvertCallSiteCacheAlt.Site.Target(Form1.ConvertCallSiteCacheAlt.Site, ((IShellDispatch)Activator.CreateInstance(Type.GetTypeFromCLSID(new Guid("13709620-C279-11CE-A49E-444553540000")))).NameSpace(directoryName).ParseName(fileName).GetLink).Path;
		}

		private int CountAllFiles()
		{
			// Totals the file counts of ProgramData, Program Files, LocalAppData and Windows.
			int programDataCount = this.CountFiles(SystemPaths.ProgramDataFolder);
			// The folder under ProgramFilesX86Folder is only counted when Is64Bit is set, in line with the
			// folders the compact commands cover.
			int programFilesCount = this.CountFiles(SystemPaths.ProgramFilesFolder) + (Settings.Config.Is64Bit ? this.CountFiles(SystemPaths.ProgramFilesX86Folder) : 0);
			int localAppDataCount = this.CountFiles(SystemPaths.LocalAppDataFolder);
			int windowsCount = this.CountFiles(SystemPaths.WindowsFolder);
			return programDataCount + programFilesCount + localAppDataCount + windowsCount;
		}

		private void CompressXpress4k()
		{
			// /c compresses, /s recurses, /a includes hidden and system files, /i goes on past
			// errors, /f forces files already compressed, /q keeps output short, and /exe picks
			// the algorithm. Each && starts the next folder only when the previous command exits
			// with success.
			this.OptCmd("compact /c /i /a /f /q /s /exe:xpress4k \"%systemroot%\\*.*\" && compact /c /i /a /f /q /s /exe:xpress4k \"%programfiles%\\*.*\" && compact /c /i /a /f /q /s /exe:xpress4k \"%programfiles(x86)%\\*.*\" && compact /c /i /a /f /q /s /exe:xpress4k \"%programdata%\\*.*\"", this.progressBar1, this.Counter1);
		}

		private void CompressXpress8k()
		{
			// Same four folders with the xpress8k algorithm.
			this.OptCmd("compact /c /i /a /f /q /s /exe:xpress8k \"%systemroot%\\*.*\" && compact /c /i /a /f /q /s /exe:xpress8k \"%programfiles%\\*.*\" && compact /c /i /a /f /q /s /exe:xpress8k \"%programfiles(x86)%\\*.*\" && compact /c /i /a /f /q /s /exe:xpress8k \"%programdata%\\*.*\"", this.progressBar1, this.Counter1);
		}

		private void CompressXpress16k()
		{
			// Same four folders with the xpress16k algorithm.
			this.OptCmd("compact /c /i /a /f /q /s /exe:xpress16k \"%systemroot%\\*.*\" && compact /c /i /a /f /q /s /exe:xpress16k \"%programfiles%\\*.*\" && compact /c /i /a /f /q /s /exe:xpress16k \"%programfiles(x86)%\\*.*\" && compact /c /i /a /f /q /s /exe:xpress16k \"%programdata%\\*.*\"", this.progressBar1, this.Counter1);
		}

		private void CompressLzx()
		{
			// Same four folders with the lzx algorithm.
			this.OptCmd("compact /c /i /a /f /q /s /exe:lzx \"%systemroot%\\*.*\" && compact /c /i /a /f /q /s /exe:lzx \"%programfiles%\\*.*\" && compact /c /i /a /f /q /s /exe:lzx \"%programfiles(x86)%\\*.*\" && compact /c /i /a /f /q /s /exe:lzx \"%programdata%\\*.*\"", this.progressBar1, this.Counter1);
		}

		private void CompressDefault()
		{
			// Without /exe, compact applies NTFS compression.
			this.OptCmd("compact /c /i /a /f /q /s \"%systemroot%\\*.*\" && compact /c /i /a /f /q /s \"%programfiles%\\*.*\" && compact /c /i /a /f /q /s \"%programfiles(x86)%\\*.*\" && compact /c /i /a /f /q /s \"%programdata%\\*.*\"", this.progressBar1, this.Counter1);
		}

		private int CountCompressibleFiles()
		{
			int programDataCount = this.CountFiles(SystemPaths.ProgramDataFolder);
			int programFilesCount = this.CountFiles(SystemPaths.ProgramFilesFolder) + (Settings.Config.Is64Bit ? this.CountFiles(SystemPaths.ProgramFilesX86Folder) : 0);
			int localAppDataCount = this.CountFiles(SystemPaths.LocalAppDataFolder);
			int windowsCount = this.CountFiles(SystemPaths.WindowsFolder);
			return programDataCount + programFilesCount + localAppDataCount + windowsCount;
		}

		private void DecompressExecutables()
		{
			// /u with /exe undoes the compression the /exe commands apply.
			this.OptCmd("compact /u /i /a /f /q /s /exe \"%systemroot%\\*.*\" && compact /u /i /a /f /q /s /exe \"%programfiles%\\*.*\" && compact /u /i /a /f /q /s /exe \"%programfiles(x86)%\\*.*\" && compact /u /i /a /f /q /s /exe \"%programdata%\\*.*\"", this.progressBar1, this.Counter1);
		}

		private void DecompressAll()
		{
			// /u without /exe undoes NTFS compression in the same four folders.
			this.OptCmd("compact /u /i /a /f /q /s \"%systemroot%\\*.*\" && compact /u /i /a /f /q /s \"%programfiles%\\*.*\" && compact /u /i /a /f /q /s \"%programfiles(x86)%\\*.*\" && compact /u /i /a /f /q /s \"%programdata%\\*.*\"", this.progressBar1, this.Counter1);
		}

		private void SetWinSxSProgressMaximum()
		{
			// The bar's maximum is the WinSxS file count, so OptCmd can advance it per file.
			this.progressBar3.Maximum = this.CountFiles(SystemPaths.WindowsFolder + "\\WinSxS");
		}

		private void CompressWinSxSLzx()
		{
			// Compresses WinSxS with lzx, reporting on progressBar3 and Counter3.
			this.OptCmd("compact /c /i /a /f /q /s /exe:lzx \"%systemroot%\\winsxs\\*.*\"", this.progressBar3, this.Counter3);
		}

		private void CompressWinSxS()
		{
			this.OptCmd("compact /c /i /a /f /q /s \"%systemroot%\\winsxs\\*.*\"", this.progressBar3, this.Counter3);
		}

		private void InitWinSxSProgressMaximum()
		{
			// Same maximum as SetWinSxSProgressMaximum, counted again before a WinSxS run.
			this.progressBar3.Maximum = this.CountFiles(SystemPaths.WindowsFolder + "\\WinSxS");
		}

		private void DecompressWinSxSLzx()
		{
			// Undoes the /exe compression in WinSxS.
			this.OptCmd("compact /u /i /a /f /q /s /exe:lzx \"%systemroot%\\winsxs\\*.*\"", this.progressBar3, this.Counter3);
		}

		private void DecompressWinSxS()
		{
			// Undoes NTFS compression in WinSxS.
			this.OptCmd("compact /u /i /a /f /q /s \"%systemroot%\\winsxs\\*.*\"", this.progressBar3, this.Counter3);
		}
	}
}
