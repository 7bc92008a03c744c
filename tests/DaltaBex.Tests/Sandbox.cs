using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace DaltaBex.Tests
{
    /// <summary>
    /// What the installer writes under the test run's own HOME and working directory.
    /// </summary>
    static class Sandbox
    {
        public const string UninstallKey = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\{12F8CF7A-1E47-44BE-A605-C9B182332610}";
        public const string WorkspaceKey = @"Software\FenviTix Surf\FenviTix Surf\Workspace";
        public static readonly string StartMenuLink = Path.Combine("FenviTix Surf", "FenviTix Surf.lnk");

        public static string InstallPath => ClassHelper.GetInstallPath();
        public static string Exe => Path.Combine(InstallPath, "FenviTix Surf.exe");
        public static string DesktopLink => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Desktop), "FenviTix Surf.lnk");

        /// <summary>
        /// Removes all that an install leaves, then starts the program's state afresh.
        /// </summary>
        public static void Reset()
        {
            if (Directory.Exists(InstallPath)) Directory.Delete(InstallPath, true);
            if (Directory.Exists("FenviTix Surf")) Directory.Delete("FenviTix Surf", true);
            File.Delete(DesktopLink);
            Registry.CurrentUser.DeleteSubKeyTree(UninstallKey, false);
            Registry.CurrentUser.DeleteSubKeyTree(@"Software\FenviTix Surf", false);
            Program.cWork = new ClassWork();
            Program.cWork.Initialize();
        }

        public static void Install()
        {
            ManualResetEventSlim done = new ManualResetEventSlim();
            Program.cWork.StartInstall(done.Set);
            Assert.True(done.Wait(30000));
        }

        /// <summary>
        /// The install folder is empty, and the shortcuts and the uninstall key are gone.
        /// </summary>
        public static void AssertNothingInstalled()
        {
            Assert.Empty(Directory.GetFileSystemEntries(InstallPath));
            Assert.False(File.Exists(DesktopLink));
            Assert.False(Directory.Exists("FenviTix Surf"));
            Assert.Null(Registry.CurrentUser.OpenSubKey(UninstallKey));
        }

        /// <summary>
        /// Raises the control's Click event, as a mouse click does.
        /// </summary>
        public static void Click(Control control)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
        }
    }
}
