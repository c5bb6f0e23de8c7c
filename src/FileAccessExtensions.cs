/*
 * Makes the current Windows user the owner of the directory or file a path names and gives that
 * user an explicit full-control allow rule. The security descriptor is read, edited in memory,
 * then written back, and any exception in those steps is caught and discarded.
 */
using Microsoft.Win32;
using System;
using System.IO;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Threading;
using System.Windows.Forms;
using static System.Decimal;

public static class FileAccessExtensions

{
    public static void GrantCurrentUserFullControl(this string path)

    {
        try
        {
            // Directories are checked first, so a path that names neither leaves nothing changed.
            if (Directory.Exists(path))

            {
                var DS = Directory.GetAccessControl(path);
                var SID = WindowsIdentity.GetCurrent().User;

                DS.SetOwner(SID);
                // SetAccessRule replaces this user's existing allow rules rather than adding
                // beside them.
                DS.SetAccessRule(new FileSystemAccessRule(SID, FileSystemRights.FullControl, AccessControlType.Allow));
                // The owner and rule edits take effect only when the descriptor is written back
                // here.
                Directory.SetAccessControl(path, DS);
            }
            else if (File.Exists(path))
            {
                var FS = File.GetAccessControl(path);
                var SID = WindowsIdentity.GetCurrent().User;

                FS.SetOwner(SID);
                FS.SetAccessRule(new FileSystemAccessRule(SID, FileSystemRights.FullControl, AccessControlType.Allow));
                File.SetAccessControl(path, FS);
            }
        }

        catch
        {

        }

    }






}
