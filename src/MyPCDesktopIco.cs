/*
 * Finds desktop and Start menu Programs shortcuts whose targets no longer exist, asks the user
 * about each one, deletes the confirmed ones, and shows one popup if any were removed. Nothing
 * runs unless the "Broken Shortcuts" setting is "true".
 */
using System;
using System.Collections.Generic;
using System.Deps;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Win_10_Tweaker;

internal class MyPCDesktopIco
{
	public static async void CleanBrokenShortcuts()
	{
		if (Settings.Config.SettingsKey.GetValue("Broken Shortcuts")?.ToString() != "true")
		{
			return;
		}
		bool deleted = false;
		string[] desktopShortcuts = Directory.GetFiles(SystemPaths.DesktopFolder, "*.lnk");
		string[] startMenuShortcuts = Directory.GetFiles(Environment.GetFolderPath(Environment.SpecialFolder.StartMenu) + "\\Programs", "*.lnk", SearchOption.AllDirectories);
		// Union drops paths that appear in both lists, so no shortcut is prompted twice.
		foreach (string shortcut in desktopShortcuts.Union(startMenuShortcuts).ToList())
		{
			try
			{
				string directoryName = Path.GetDirectoryName(shortcut);
				string fileName = Path.GetFileName(shortcut);
				// Resolves each .lnk through a shell COM object; files that are not links yield no
				// link and are skipped, and any error just moves on to the next shortcut.
				IShellFolderItem folderItem = ((IShellDispatch)Activator.CreateInstance(Marshal.GetTypeFromCLSID(new Guid("13709620-C279-11CE-A49E-444553540000")))).NameSpace(directoryName).ParseName(fileName);
				IShellTarget link = (IShellTarget)folderItem?.GetLink;
				if (link == null)
				{
					continue;
				}
				string target = link.Path;
				// Targets that contain a double backslash, such as network paths, and empty
				// targets are never treated as broken.
				if (!target.Contains("\\\\") && target != "" && !File.Exists(target) && !Directory.Exists(target) && WMessageBox.Show(Settings.Config.GetText("BrokenShortcutFound1") + "\n" + shortcut + "\n" + Settings.Config.GetText("BrokenShortcutFound2"), "", WMessageBox.MessageButtons.YesNo, false, "", null) == DialogResult.Yes)
				{
					if (!await Infobase.Current.New())
					{
						new Form1().MakeOffer(false);
					}
					else
					{
						File.Delete(shortcut);
						deleted = true;
					}
				}
			}
			catch
			{
			}
		}
		if (deleted)
		{
			MyPCDesktopIco.mainForm.ShowPopup(Settings.Config.AppTitle + "\n" + Settings.Config.GetText("BrokenShortcutDeleted"), 8000);
		}
	}

	public MyPCDesktopIco()
	{ 
	}

	private static readonly Form1 mainForm = new Form1();
}
