/*
 * Reads hardware and OS details into the form's system-info labels and stacks those labels row by
 * row. The file also holds small tweak actions that write registry values or run system commands,
 * many of them paired with a reverse action. UpdateSystemInfo pulls data from WMI, the registry,
 * PowerShell and the primary screen. It sends most label writes through Invoke and places each row
 * below the one before it, using a spacing measured from the first two rows. Some actions save the
 * value they change under a suffixed name (_bak, _old) so the paired restore can put it back;
 * others restore by deleting the value or writing a fixed one.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.Eventing.Reader;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Management;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using AntiSpy_services;
using Microsoft.VisualBasic.Devices;
using Microsoft.Win32;
using Settings;
using System.Net;

namespace Win_10_Tweaker
{
	public partial class Form1 : BaseForm
	{
		/// <summary>
		/// Fills the OS, board, CPU, GPU, monitor, RAM, drive and USB rows in that order. Each
		/// row's Y is computed from the label above it after that label's text is set, so
		/// reordering the steps breaks the layout.
		/// </summary>
		private void UpdateSystemInfo()
		{
			// Gap between the first two rows from the designer layout. Later rows sit at previous
			// label Y + Height + rowPitch - _os.Height, which keeps the same gap below multi-line
			// labels. Example: _os at 10 and _mother at 35 give 25; a GPU label at 100 with height
			// 40 puts the monitor row at 100+40+25-20 = 145 when _os.Height is 20.
			int rowPitch = this._mother.Location.Y - this._os.Location.Y;
			if (!Settings.Config.IsDesktop)
			{
				this.pctype.Text = Settings.Config.GetText("SysInfoLaptop");
			}
			else
			{
				base.Invoke(new Action(delegate()
				{
					this.pctype.Text = Settings.Config.GetText("SysInfoPC");
				}));
			}
			base.Invoke(new Action(delegate()
			{
				this._os1.Text = string.Concat(new string[]
				{
					Settings.Config.WindowsVersion,
					" ",
					Settings.Config.Is64Bit ? "x64" : "x86",
					" ",
					Settings.Config.BuildNumber.ToString()
				});
				this.tooltip.SetToolTip(this._os1, Settings.Config.GetText("SysInfoOS") + " " + AntiSpy_services.SystemHelper.GetOsDescription());
			}));
			// The copy icon goes at the label's right edge, so it must be placed after the text is
			// set.
			this.SetCopy(this.copics[0], this._os1.Location.X + this._os1.Width, this._os1.Location.Y);
			// If WMI returns more than one board, the last one's name stays in the label, and on a
			// laptop each Product is appended to pctype.
			ManagementObjectSearcher boardSearcher = new ManagementObjectSearcher("root\\CIMV2", "SELECT * FROM  Win32_BaseBoard");
			foreach (ManagementBaseObject boardObject in boardSearcher.Get())
			{
				ManagementObject board = (ManagementObject)boardObject;
				base.Invoke(new Action(delegate()
				{
					string boardName = board.GetPropertyValue("Manufacturer").ToString() + " " + board.GetPropertyValue("Product").ToString();
					string text;
					// A name over 50 characters is cut to 47 plus "..." (50 in all), and the full
					// name goes into the tooltip. A name of exactly 50 is shown whole and still
					// gets the tooltip.
					if (boardName.Length <= 50)
					{
						text = boardName;
					}
					else
					{
						text = boardName.Remove(47) + "...";
					}
					this._mother1.Text = text;
					if (boardName.Length >= 50)
					{
						this.tooltip.SetToolTip(this._mother1, boardName);
					}
				}));
				// On a laptop this turns pctype into "<laptop text> <Product>". That model suffix
				// is later moved to the front of the monitor line.
				if (!Settings.Config.IsDesktop)
				{
					this.pctype.Text = this.pctype.Text + " " + board.GetPropertyValue("Product").ToString();
				}
			}
			this.SetCopy(this.copics[1], this._mother1.Location.X + this._mother1.Width, this._mother1.Location.Y);
			base.Invoke(new Action(delegate()
			{
				// Takes the name of processor 0 and collapses runs of whitespace to one space.
				this._cpu1.Text = Regex.Replace(Microsoft.Win32.Registry.LocalMachine.OpenSubKey("HARDWARE\\\\DESCRIPTION\\\\System\\\\CentralProcessor\\\\0").GetValue("ProcessorNameString").ToString(), "\\s+", " ");
			}));
			// AMD names get the clock appended from ~MHz. For example, 3700 / 1000 = 3.7 is shown
			// as "3.7GHz"; "#.##" keeps at most two decimals, and a decimal comma becomes a dot.
			if (this._cpu1.Text.Contains("AMD"))
			{
				base.Invoke(new Action(delegate()
				{
					Label cpu = this._cpu1;
					cpu.Text = cpu.Text + " " + (Convert.ToDouble(Microsoft.Win32.Registry.LocalMachine.OpenSubKey("HARDWARE\\DESCRIPTION\\System\\CentralProcessor\\0").GetValue("~MHz").ToString()) / 1000.0).ToString("#.##").Replace(",", ".") + "GHz";
				}));
			}
			this.SetCopy(this.copics[2], this._cpu1.Location.X + this._cpu1.Width, this._cpu1.Location.Y);
			base.Invoke(new Action(delegate()
			{
				this._gpu1.Text = "";
			}));
			// Size text for the adapter being read; it is reset per adapter below.
			string ram = "";
			ManagementObjectSearcher videoSearcher = new ManagementObjectSearcher("root\\CIMV2", "SELECT * FROM Win32_VideoController");
			using (ManagementObjectCollection.ManagementObjectEnumerator videoEnumerator = videoSearcher.Get().GetEnumerator())
			{
				while (videoEnumerator.MoveNext())
				{
					ManagementObject videoController = (ManagementObject)videoEnumerator.Current;
					string videoname = videoController.GetPropertyValue("Name").ToString();
					// Each adapter starts without a size, so none is taken from the one before.
					ram = "";
					// Display adapter class key. Subkeys whose names contain "000" (0000, 0001, …)
					// are the driver instances searched here.
					using (RegistryKey registryKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("SYSTEM\\ControlSet001\\Control\\Class\\{4d36e968-e325-11ce-bfc1-08002be10318}"))
					{
						try
						{
							foreach (string text in registryKey.GetSubKeyNames())
							{
								if (text.Contains("000"))
								{
									using RegistryKey adapterKey = registryKey.OpenSubKey(text);
									// Without qwMemorySize, the WMI AdapterRAM value is used.
									// Dividing by 1073741824 (2^30) gives GB, so 4294967296 bytes
									// gives "4 GB" and 536870912 gives ".5 GB", which is repaired
									// below.
									if (adapterKey.GetValue("HardwareInformation.qwMemorySize") == null)
									{
										object adapterRam = videoController.GetPropertyValue("AdapterRAM");
										if (adapterRam == null || Convert.ToDouble(adapterRam) == 0.0)
										{
											ram = "0 GB";
										}
										else
										{
											double gigabytes = Convert.ToDouble(adapterRam) / 1073741824.0;
											ram = (gigabytes.ToString("#.#") + " GB").Replace(",", ".");
										}
									}
									else
									{
										// With qwMemorySize present, the value counts only if
										// DriverDesc equals the WMI name. The loop goes on through
										// all subkeys, so the last qualifying subkey sets the
										// size.
										if (adapterKey.GetValue("DriverDesc") as string != videoname)
										{
											continue;
										}
										double gigabytes = Convert.ToDouble(adapterKey.GetValue("HardwareInformation.qwMemorySize")) / 1073741824.0;
										ram = (gigabytes.ToString("#.#") + " GB").Replace(",", ".");
									}
								}
							}
						}
						catch
						{
						}
					}
					// "#.#" drops the leading zero below 1 GB, so ".5 GB" becomes "0.5 GB". The
					// string holds only that one dot.
					if (ram.StartsWith("."))
					{
						ram = ram.Replace(".", "0.");
					}
					base.Invoke(new Action(delegate()
					{
						Label gpu = this._gpu1;
						// Each adapter adds a "name, size" line, so the label grows one line per
						// adapter and pushes the monitor row down.
						gpu.Text = gpu.Text + Regex.Replace(videoname, "\\s+", " ") + ", " + ram + "\n";
					}));
				}
			}
			this.SetCopy(this.copics[3], this._gpu1.Location.X + this._gpu1.Width, this._gpu1.Location.Y);
			string freq = "";
			base.Invoke(new Action(delegate()
			{
				this._monitor1.Text = "";
			}));
			// Resolution comes from the primary screen only.
			Rectangle bounds = Screen.PrimaryScreen.Bounds;
			try
			{
				// The last controller's refresh rate wins. If reading it throws, for example on a
				// null property, DisplayFrequency from Win32_DisplayConfiguration is used instead.
				foreach (ManagementObject controller in new ManagementObjectSearcher("root\\CIMV2", "SELECT * FROM  Win32_VideoController").Get())
				{
					freq = controller.GetPropertyValue("CurrentRefreshRate").ToString();
				}
			}
			catch
			{
				foreach (ManagementObject configuration in new ManagementObjectSearcher("root\\CIMV2", "SELECT * FROM  Win32_DisplayConfiguration").Get())
				{
					freq = configuration.GetPropertyValue("DisplayFrequency").ToString();
				}
			}
			try
			{
				// Monitor names come from WmiMonitorID. If anything here throws, the catch
				// replaces the whole text with a localized generic name.
				foreach (ManagementBaseObject monitorObject in new ManagementObjectSearcher("root\\WMI", "SELECT * FROM WmiMonitorID").Get())
				{
					// UserFriendlyName is an array of UTF-16 code units, each one turned into a
					// character; the zeros that pad it are left out, and monitors are joined by ", ".
					if (this._monitor1.Text != "") this._monitor1.Text += ", ";
					foreach (ushort code in (ushort[])((ManagementObject)monitorObject)["UserFriendlyName"])
					{
						if (code != 0) this._monitor1.Text += ((char)code).ToString();
					}
				}
				// Frequency and resolution are added once after all names, giving for example "A,
				// B @60 (1920 x 1080)".
				this._monitor1.Text += string.Format(" @{0} ({1} x {2})\n", freq, bounds.Width, bounds.Height);
			}
			catch
			{
				string monitorName = Settings.Config.GetText("SysInfoMonitor");
				base.Invoke(new Action(delegate()
				{
					this._monitor1.Text = string.Format("{0} @{1} ({2} x {3})\n", new object[]
					{
						monitorName,
						freq,
						bounds.Width,
						bounds.Height
					});
				}));
			}
			// On a non-desktop, the laptop model (pctype without the laptop prefix) is put in
			// front of the monitor text.
			if (this.pctype.Text != Settings.Config.GetText("SysInfoPC"))
			{
				this._monitor1.Text = this.pctype.Text.Replace(Settings.Config.GetText("SysInfoLaptop") + " ", "") + this._monitor1.Text;
			}
			base.Invoke(new Action(delegate()
			{
				this._monitor1.Visible = true;
			}));
			// Placed under the GPU label, whose height depends on the adapter count.
			this._monitor.Location = new Point(this._monitor.Location.X, this._gpu1.Location.Y + this._gpu1.Height + rowPitch - this._os.Height);
			this._monitor1.Location = new Point(this._monitor1.Location.X, this._gpu1.Location.Y + this._gpu1.Height + rowPitch - this._os.Height);
			this.SetCopy(this.copics[4], this._monitor1.Location.X + this._monitor1.Width, this._monitor1.Location.Y);
			this._ram.Location = new Point(this._ram.Location.X, this._monitor1.Location.Y + this._monitor1.Height + rowPitch - this._os.Height);
			this._ram1.Location = new Point(this._ram1.Location.X, this._monitor1.Location.Y + this._monitor1.Height + rowPitch - this._os.Height);
			// RAM is filled only if the label has no "GB" yet. Total memory is rounded to whole GB
			// with midpoints away from zero, so 17045651456 bytes → 15.87 → "16 GB".
			if (!this._ram1.Text.Contains("GB"))
			{
				ulong mem = new ComputerInfo().TotalPhysicalMemory;
				base.Invoke(new Action(delegate()
				{
					this._ram1.Text = (Math.Round(mem / 1073741824.0, MidpointRounding.AwayFromZero).ToString() + " GB").Replace(",", ".");
				}));
				this._ram.Location = new Point(this._ram.Location.X, this._monitor1.Location.Y + this._monitor1.Height + rowPitch - this._os.Height);
				this._ram1.Location = new Point(this._ram1.Location.X, this._monitor1.Location.Y + this._monitor1.Height + rowPitch - this._os.Height);
			}
			try
			{
				this._drive1.Text = "";
				// "Unspecified" is swapped for the three-letter "zzz" so that Remove(3) below
				// works as it does for "SSD" or "HDD"; "zzz" is later renamed "Media Storage". If
				// any disk reports SSD, the SSD flag is set.
				string disks = Form1.RunPowerShell("Get-PhysicalDisk | select FriendlyName,MediaType").Replace("Unspecified", "zzz");
				if (disks.Contains("SSD"))
				{
					this.SSD = true;
				}
				ManagementObjectSearcher diskSearcher = new ManagementObjectSearcher("select * from Win32_DiskDrive");
				foreach (ManagementObject disk in diskSearcher.Get())
				{
					// Follows the chain from physical disk to partitions to logical disks, so each
					// drive letter is listed with the model of its physical disk.
					ManagementObjectSearcher partitionSearcher = new ManagementObjectSearcher(string.Format("associators of {{{0}}} where AssocClass = Win32_DiskDriveToDiskPartition", disk.Path.RelativePath));
					foreach (ManagementObject partition in partitionSearcher.Get())
					{
						ManagementObjectSearcher logicalSearcher = new ManagementObjectSearcher(string.Format("associators of {{{0}}} where AssocClass = Win32_LogicalDiskToPartition", partition.Path.RelativePath));
						foreach (ManagementObject logicalDisk in logicalSearcher.Get())
						{
							string name = Convert.ToString(logicalDisk.Properties["Name"].Value);
							// Integer division gives whole GB, so 499963174912 bytes gives 465.
							string size = (Convert.ToInt64(Convert.ToString(logicalDisk.Properties["Size"].Value)) / 1073741824L).ToString();
							// Bus suffixes are stripped so the model can be found in the
							// PowerShell FriendlyName column.
							string model = Convert.ToString(disk.Properties["Model"].Value).Replace(" USB Device", "").Replace(" SCSI Disk Device", "").Replace("ATA Device", "");
							if (Settings.Config.WindowsVersion.Contains("10"))
							{
								try
								{
									// Splits the PowerShell text at the model name. After
									// collapsing spaces, the part following it starts with the
									// media type, and Remove(3) keeps its first three letters. If
									// the model is missing, [1] throws and the plain line below is
									// written instead.
									string mediaType = string.Join(" ", disks.Split(new string[]
									{
										model
									}, StringSplitOptions.None)[1].Split(new char[]
									{
										' '
									}, StringSplitOptions.RemoveEmptyEntries));
									this._drive1.Text += (name + " " + size + " GB [" + model + "] " + mediaType.Remove(3) + "\n").Replace("zzz", "Media Storage");
									// Skips the plain line so each logical disk appears once.
									continue;
								}
								catch
								{
								}
							}
							this._drive1.Text += name + " " + size + " GB [" + model + "]\n";
						}
					}
				}
			}
			catch
			{
			}
			// Each drive name such as "C:" adds one colon. With more than five, the label is fixed
			// at 232x60 with an ellipsis instead of growing.
			if (this._drive1.Text.Count((char c) => c == ':') > 5)
			{
				this._drive1.AutoSize = false;
				this._drive1.AutoEllipsis = true;
				this._drive1.Size = new Size(232, 60);
			}
			this._drive.Location = new Point(this._drive.Location.X, this._ram1.Location.Y + this._ram1.Height + rowPitch - this._os.Height);
			this._drive1.Location = new Point(this._drive1.Location.X, this._ram1.Location.Y + this._ram1.Height + rowPitch - this._os.Height);
			this.SetCopy(this.copics[5], this._drive1.Location.X + this._drive1.Width, this._drive1.Location.Y);
			int usbCount = 0;
			// "Media Storage" is joined into one word so that splitting on spaces counts each such
			// disk once; the trailing space keeps it apart from the next text. This count is shown
			// as the number of flash drives.
			string drivesText = this._drive1.Text.Replace("Media Storage", "MediaStorage ");
			int mediaCount = 0;
			foreach (string word in drivesText.Split(new char[]
			{
				' '
			}))
			{
				if (word == "MediaStorage")
				{
					mediaCount++;
				}
			}
			string flash = Settings.Config.GetText("SysInfoUSB");
			string connected = Settings.Config.GetText("SysInfoConnected");
			string connected78 = Settings.Config.GetText("SysInfoConnected78");
			// Counts every Win32_USBHub entry WMI returns.
			ManagementObjectSearcher usbSearcher = new ManagementObjectSearcher("SELECT * FROM Win32_USBHub");
			foreach (ManagementBaseObject hub in usbSearcher.Get())
			{
				usbCount++;
			}
			base.Invoke(new Action(delegate()
			{
				// On Windows 10 this shows the hub count together with the flash-drive count;
				// otherwise it shows only the hub count with a different text.
				this._usb1.Text = (Settings.Config.WindowsVersion.Contains("10") ? string.Format("{0} {1} ({2} {3})", new object[]
				{
					connected,
					usbCount,
					flash,
					mediaCount
				}) : string.Format("{0} {1}", usbCount, connected78));
				this._usb.Location = new Point(this._usb.Location.X, this._drive1.Location.Y + this._drive1.Height + rowPitch - this._os.Height);
				this._usb1.Location = new Point(this._usb1.Location.X, this._drive1.Location.Y + this._drive1.Height + rowPitch - this._os.Height);
				this._pctime.Location = new Point(this._pctime.Location.X, this._usb1.Location.Y + this._usb1.Height + rowPitch - this._os.Height);
				this._pctime1.Location = new Point(this._pctime1.Location.X, this._usb1.Location.Y + this._usb1.Height + rowPitch - this._os.Height);
				// The IP and speed rows are single-line, so they are placed one rowPitch below the
				// row above. The showip link covers _ip1 at the same point.
				this._ip.Location = new Point(this._ip.Location.X, this._pctime1.Location.Y + rowPitch);
				this._ip1.Location = new Point(this._ip1.Location.X, this._pctime1.Location.Y + rowPitch);
				this.showip.Location = new Point(this._ip1.Location.X, this._ip1.Location.Y);
				this._speed.Location = new Point(this._speed.Location.X, this._ip1.Location.Y + rowPitch);
				this._speed1.Location = new Point(this._speed1.Location.X, this._ip1.Location.Y + rowPitch);
			}));
			base.Invoke(new Action(delegate()
			{
				this.showip.Text = Settings.Config.GetText("IPShow");
			}));
		}

		/// <summary>
		/// Runs PowerShell with the line appended after -command, unquoted. It reads all of
		/// standard output and returns when the process closes it. Standard error is not
		/// redirected, so error text is not in the result.
		/// </summary>
		internal static string RunPowerShell(string line)
		{
			using (Process process = Process.Start(new ProcessStartInfo
			{
				FileName = "powershell",
				Arguments = "-command " + line,
				UseShellExecute = false,
				RedirectStandardOutput = true,
				CreateNoWindow = true
			}))
			{
				return process.StandardOutput.ReadToEnd();
			}
		}

		/// <summary>
		/// Adds one option row to the panel. Its width is the panel width minus the panel X, the
		/// scrollbar width and 2 pixels; its height is twice the Apply button height.
		/// </summary>
		private void AddPersonalOption(string text, Action applyAction, Action restoreAction, Color color, bool applied, bool restorable)
		{
			PersonalApplied pia = new PersonalApplied(text, applyAction, restoreAction, color, applied, restorable, this.Apply.Width, this.Apply.Height);
			pia.Location = new Point(pia.Location.X, pia.Location.Y);
			pia.Size = new Size(this.FlowPanel.Width - this.FlowPanel.Location.X - SystemInformation.VerticalScrollBarWidth - 2, this.Apply.Height * 2);
			this.FlowPanel.Controls.Add(pia);
		}

		/// <summary>
		/// Sets both services to delayed automatic start with two sc commands joined by "&amp;". sc
		/// requires the space after "start=".
		/// </summary>
		internal static void EnableDelayedNetworkStart()
		{
			AntiSpy_services.SystemHelper.RunCommand("sc config NlaSvc start= delayed-auto & sc config EventSystem start= delayed-auto");
		}

		/// <summary>
		/// Reverse of EnableDelayedNetworkStart: the same two services go back to normal automatic
		/// start.
		/// </summary>
		internal static void SetNetworkStartAuto()
		{
			AntiSpy_services.SystemHelper.RunCommand("sc config NlaSvc start= auto & sc config EventSystem start= auto");
		}

		/// <summary>
		/// Writes a DWORD of 100. The reset deletes the value, and DeleteValue throws if it is
		/// already gone.
		/// </summary>
		internal static void SetJpegImportQuality()
		{
			Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Control Panel\\Desktop").SetValue("JPEGImportQuality", 100);
		}

		internal static void ResetJpegImportQuality()
		{
			Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Control Panel\\Desktop").DeleteValue("JPEGImportQuality");
		}

		/// <summary>
		/// Opens the file for writing and closes it at once; any exception counts as locked,
		/// including access denied. OpenWrite creates a missing file, so a missing path is reported
		/// as not locked.
		/// </summary>
		internal static bool IsFileLocked(string file)
		{
			bool result;
			try
			{
				File.OpenWrite(new FileInfo(file).FullName).Close();
				result = false;
			}
			catch
			{
				result = true;
			}
			return result;
		}

		private void CleanReservedStorage()
		{
			// Measures free space on the Windows drive before and after turning reserved storage off. The
			// difference is reported as the space cleaned, so any other disk activity in between
			// changes the figure.
			DriveInfo driveInfo = new DriveInfo(Path.GetPathRoot(SystemPaths.WindowsFolder));
			long freeBefore = driveInfo.AvailableFreeSpace;
			// The command must finish before free space is read again, or the difference would
			// miss the freed space.
			AntiSpy_services.SystemHelper.RunCommandAndWait("dism /online /set-reservedstoragestate /state:disabled");
			long freeAfter = driveInfo.AvailableFreeSpace;
			this.ShowPopup(string.Concat(new string[]
			{
				"Win 10 Tweaker Pro",
				Environment.NewLine,
				Settings.Config.GetText("Cleaned1"),
				" ",
				AntiSpy_services.SystemHelper.FormatSize(freeAfter - freeBefore)
			}), 8000);
		}

		internal static void EnableReservedStorage()
		{
			AntiSpy_services.SystemHelper.RunCommandAndWait("dism /online /set-reservedstoragestate /state:enabled");
		}

		/// <summary>
		/// Sums the lengths of all files in the tree; a missing folder gives 0. GetFiles throws if
		/// any subfolder can't be read, since nothing here catches it.
		/// </summary>
		internal static long GetDirectorySize(string path)
		{
			long result;
			if (Directory.Exists(path))
			{
				// All files under the folder are included.
				List<string> files = Directory.GetFiles(path, "*", SearchOption.AllDirectories).ToList<string>();
				long size = 0;
				files.ForEach(delegate(string x)
				{
					size += new FileInfo(x).Length;
				});
				result = size;
			}
			else
			{
				result = 0;
			}
			return result;
		}

		/// <summary>
		/// Removes every option row, then PersonalMethod rebuilds the list so it reflects the state
		/// after an action.
		/// </summary>
		private void ClearFlowPanel()
		{
			this.FlowPanel.Controls.Clear();
			this.PersonalMethod();
		}

		private void Max_PowerPlan()
		{
			// powercfg prints the GUID of the new copy after ": ". The text up to the next space
			// is taken as that GUID and then made active with /s.
			string line = Process.Start(new ProcessStartInfo
			{
				FileName = "powercfg",
				Arguments = "-duplicatescheme e9a42b02-d5df-448d-aa00-03f14749eb61",
				UseShellExecute = false,
				RedirectStandardOutput = true,
				CreateNoWindow = true
			}).StandardOutput.ReadToEnd();
			// Example: "Power Scheme GUID: abc-123  (Name)" gives "abc-123  (Name)", which is cut
			// at the first space to "abc-123".
			string text = line.Substring(line.IndexOf(": ") + 2);
			string schemeGuid = text.Remove(text.IndexOf(" "));
			AntiSpy_services.SystemHelper.RunCommandAndWait("powercfg /s " + schemeGuid);
			this.ClearFlowPanel();
		}

		private void DisablePagefile()
		{
			// Copies the current PagingFiles list to PagingFiles_bak, then writes an empty list;
			// the change takes effect after a restart. A second call copies the already-empty list
			// over the backup.
			RegistryKey registryKey = Microsoft.Win32.Registry.LocalMachine.CreateSubKey("SYSTEM\\CurrentControlSet\\Control\\Session Manager\\Memory Management", RegistryKeyPermissionCheck.ReadWriteSubTree);
			registryKey.SetValue("PagingFiles_bak", (string[])registryKey?.GetValue("PagingFiles"), RegistryValueKind.MultiString);
			registryKey.SetValue("PagingFiles", new string[0], RegistryValueKind.MultiString);
			this.ShowPopup(Settings.Config.AppTitle + "\n" + Settings.Config.GetText("RestartRequired"), 8000);
		}

		private void RestorePagefile()
		{
			RegistryKey registryKey = Microsoft.Win32.Registry.LocalMachine.CreateSubKey("SYSTEM\\CurrentControlSet\\Control\\Session Manager\\Memory Management", RegistryKeyPermissionCheck.ReadWriteSubTree);
			// With a backup, the list is restored from it and the backup is deleted. Without one,
			// a single fixed entry is written.
			if (registryKey.GetValue("PagingFiles_bak") != null)
			{
				registryKey.SetValue("PagingFiles", (string[])registryKey?.GetValue("PagingFiles_bak"), RegistryValueKind.MultiString);
				registryKey.DeleteValue("PagingFiles_bak");
			}
			else
			{
				registryKey.SetValue("PagingFiles", new string[]
				{
					"?:\\pagefile.sys"
				}, RegistryValueKind.MultiString);
			}
			this.ShowPopup(Settings.Config.AppTitle + "\n" + Settings.Config.GetText("RestartRequired"), 8000);
		}

		internal static void DisableHibernation()
		{
			AntiSpy_services.SystemHelper.RunCommand("powercfg -h off");
		}

		internal static void SetMonitorTimeoutNever()
		{
			AntiSpy_services.SystemHelper.RunCommand("powercfg /change monitor-timeout-ac 0");
		}

		internal static void SetMonitorTimeoutTenMinutes()
		{
			AntiSpy_services.SystemHelper.RunCommand("powercfg /change monitor-timeout-ac 10");
		}

		internal static void SetDiskTimeoutNever()
		{
			AntiSpy_services.SystemHelper.RunCommand("powercfg /change disk-timeout-ac 0");
		}

		internal static void SetDiskTimeoutTwentyMinutes()
		{
			AntiSpy_services.SystemHelper.RunCommand("powercfg /change disk-timeout-ac 20");
		}

		private void DisableNetworkAdapterPowerSaving()
		{
			// Sets PnPCapabilities on the 0001 instance only. 24 is the value used here to stop
			// Windows turning the network adapter off to save power. The restore deletes the value.
			Microsoft.Win32.Registry.LocalMachine.CreateSubKey("SYSTEM\\CurrentControlSet\\Control\\Class\\{4d36e972-e325-11ce-bfc1-08002be10318}\\0001", RegistryKeyPermissionCheck.ReadWriteSubTree).SetValue("PnPCapabilities", 24);
			this.ShowPopup(Settings.Config.AppTitle + "\n" + Settings.Config.GetText("RestartRequired"), 8000);
		}

		private void RestoreNetworkAdapterPowerSaving()
		{
			Microsoft.Win32.Registry.LocalMachine.CreateSubKey("SYSTEM\\CurrentControlSet\\Control\\Class\\{4d36e972-e325-11ce-bfc1-08002be10318}\\0001", RegistryKeyPermissionCheck.ReadWriteSubTree).DeleteValue("PnPCapabilities");
			this.ShowPopup(Settings.Config.AppTitle + "\n" + Settings.Config.GetText("RestartRequired"), 8000);
		}

		internal static void DisableQuietHours()
		{
			// Writes Enabled = 0. The reverse deletes the value; it needs the key to exist, since
			// OpenSubKey returns null otherwise, and DeleteValue throws if the value is missing.
			Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Notifications\\Settings\\QuietHours").SetValue("Enabled", 0);
		}

		internal static void EnableQuietHours()
		{
			using (RegistryKey registryKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Notifications\\Settings\\QuietHours", true))
			{
				registryKey.DeleteValue("Enabled");
			}
		}

		internal static void ShrinkEventLogs()
		{
			// For every event log with a channel key, saves MaxSize and Enabled as *_old, then
			// sets MaxSize to 64 and Enabled to 0. Logs without a key are skipped by the null
			// checks. A value that isn't a DWORD makes the cast throw, and the catch skips the
			// rest of that log. A second run overwrites *_old with 64 and 0.
			EventLogSession.GlobalSession.GetLogNames().ToList<string>().ForEach(delegate(string x)
			{
				using (RegistryKey registryKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\WINEVT\\Channels\\" + x, true))
				{
					try
					{
						if (registryKey?.GetValue("MaxSize") != null)
						{
							registryKey.SetValue("MaxSize_old", (int)registryKey.GetValue("MaxSize"));
							registryKey.SetValue("MaxSize", 64);
						}
						if (registryKey?.GetValue("Enabled") != null)
						{
							registryKey.SetValue("Enabled_old", (int)registryKey.GetValue("Enabled"));
							registryKey.SetValue("Enabled", 0);
						}
					}
					catch
					{
					}
				}
			});
		}

		internal static void RestoreEventLogs()
		{
			EventLogSession.GlobalSession.GetLogNames().ToList<string>().ForEach(delegate(string x)
			{
				using (RegistryKey registryKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\WINEVT\\Channels\\" + x, true))
				{
					try
					{
						// Restores only where both the current and the saved value exist, then
						// deletes the saved copy, so a second restore changes nothing.
						if (registryKey?.GetValue("MaxSize") != null && registryKey?.GetValue("MaxSize_old") != null)
						{
							registryKey.SetValue("MaxSize", (int)registryKey.GetValue("MaxSize_old"));
							registryKey.DeleteValue("MaxSize_old");
						}
						if (registryKey?.GetValue("Enabled") != null && registryKey?.GetValue("Enabled_old") != null)
						{
							registryKey.SetValue("Enabled", (int)registryKey.GetValue("Enabled_old"));
							registryKey.DeleteValue("Enabled_old");
						}
					}
					catch
					{
					}
				}
			});
		}

		internal static void EnableNumLockOnStartup()
		{
			// Stored as the string "2"; the disable writes "0".
			Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Control Panel\\Keyboard").SetValue("InitialKeyboardIndicators", "2");
		}

		internal static void DisableNumLockOnStartup()
		{
			Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Control Panel\\Keyboard").SetValue("InitialKeyboardIndicators", "0");
		}

		internal static void IncreaseIconCache()
		{
			// Stored as the string "4096". The reset deletes it and throws if the key or value is
			// missing.
			Microsoft.Win32.Registry.LocalMachine.CreateSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Explorer").SetValue("Max Cached Icons", "4096");
		}

		internal static void ResetIconCache()
		{
			using (RegistryKey registryKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Explorer", true))
			{
				registryKey.DeleteValue("Max Cached Icons");
			}
		}

		internal static void DisableStickyKeysHotkey()
		{
			// Both Flags values are written as strings; the enable writes the other one.
			Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Control Panel\\Accessibility\\StickyKeys").SetValue("Flags", "506");
		}

		internal static void EnableStickyKeysHotkey()
		{
			Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Control Panel\\Accessibility\\StickyKeys").SetValue("Flags", "510");
		}

		internal static void EnableLegacyBootMenu()
		{
			// Changes only the {default} boot entry; DisableLegacyBootMenu sets the same entry
			// back to standard.
			AntiSpy_services.SystemHelper.RunCommand("bcdedit /set {default} bootmenupolicy legacy");
		}

		internal static void DisableLegacyBootMenu()
		{
			AntiSpy_services.SystemHelper.RunCommand("bcdedit /set {default} bootmenupolicy standard");
		}

		internal static void ShowCommandPromptContextMenu()
		{
			// For each of the two cmd shell keys, ownership is taken before the key is opened for
			// writing. Deleting HideBasedOnVelocityId unhides the entry. If the value is missing,
			// DeleteValue throws and the second key is not reached.
			new List<string>
			{
				"SOFTWARE\\Classes\\Directory\\shell\\cmd",
				"SOFTWARE\\Classes\\Directory\\background\\shell\\cmd"
			}.ForEach(delegate(string x)
			{
				AntiSpy_services.SystemHelper.TakeOwnership(Microsoft.Win32.Registry.LocalMachine.OpenSubKey(x), true);
				using (RegistryKey registryKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(x, true))
				{
					registryKey.DeleteValue("HideBasedOnVelocityId");
				}
			});
		}
	}
}
