/*
 * Installs, updates and removes a per-user copy of the application. It copies the running
 * executable into a folder under the roaming AppData directory, builds .lnk shortcuts in the temp
 * folder and copies them to the desktop and Start menu, writes or deletes an entry under the
 * current user's Uninstall registry key, and stores the chosen language in an INI file. Each
 * method that touches installed files gets the folder from GetInstallPath, so they all agree on
 * one location. StartInstallUrl downloads and runs another installer and blocks until it exits,
 * and WaitCloseProgram ends running instances of the application by process name. Nearly all
 * methods swallow exceptions, so failures show up only as empty strings or missing files.
 */
using IniParser;
using IniParser.Model;
using System;
using System.IO;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using System.Diagnostics;
using DaltaBex.Properties;
using System.Runtime.Versioning;
using System.Reflection;
using Microsoft.Win32;

namespace DaltaBex
{
    public class ClassHelper
    {
        /// <summary>
        /// Fixed name of the subkey under the Uninstall key. Install and uninstall must use the
        /// same value, or the entry written by CreateUninstaller could not be deleted later.
        /// </summary>
        static readonly string UninstallGuid = "{12F8CF7A-1E47-44BE-A605-C9B182332610}";

        /// <summary>
        /// Returns two strings: element 0 for the x86 runtime key and element 1 for the x64 one.
        /// Each joins the major and minor parts without the dot, so a Version value of
        /// "v14.16.27012.06" gives "1416". Element 0 stays "0" and element 1 stays "-1" when the
        /// key is missing or cannot be read; element 1 also stays "-1" on a 32-bit OS.
        /// </summary>
        public static string[] GetVersionRedistributable2017()
        {
            string[] toreturn = new string[] { "0","0" };
            try
            {
                using (var rk = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\VisualStudio\14.0\VC\Runtimes\x86", false))
                {
                    if (rk != null)
                    {
                        var vers = Convert.ToString(rk.GetValue("Version")).Split('.');
                        // Removes the "v" and keeps only the first two dot-separated parts. A
                        // value with no dot throws on vers[1], which leaves "0".
                        toreturn[0] = vers[0].Replace("v", "") + vers[1];
                    }
                }
            }
            catch
            {

            }
            try
            {
                // This is set before the OS check, so a 32-bit system, a missing key and a read
                // failure all report "-1", unlike the "0" default of the x86 slot.
                toreturn[1] = "-1";
                if (Environment.Is64BitOperatingSystem)
                {
                    using (var rk = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\VisualStudio\14.0\VC\Runtimes\x64", false))
                    {
                        if (rk != null)
                        {
                            var vers = Convert.ToString(rk.GetValue("Version")).Split('.');
                            toreturn[1] = vers[0].Replace("v", "") + vers[1];
                        }
                    }
                }
            }
            catch
            {

            }
            return toreturn;
        }

        //ярлык рабочего стола
        internal static void ShortcutDesktop(string shortcutfile, bool install)
        {
            // Copies the given file to the desktop under its own file name and overwrites any
            // earlier copy. When install is false it deletes that desktop copy instead. Removal
            // uses only the file name of shortcutfile, so the source file need not exist then.
            try
            {
                if (!install)
                {
                    //удаление файл в ярлык на рабочем столе
                    try
                    {
                        string newpath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Desktop), Path.GetFileName(shortcutfile));
                        File.Delete(newpath);
                    }
                    catch
                    {
                        //возможно нет прав доступа
                    }
                    return;
                }
                //установка файл в ярлык на рабочем столе            
                try
                {
                    string newpath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Desktop), Path.GetFileName(shortcutfile));
                    File.Copy(shortcutfile, newpath, true);
                }
                catch
                {
                    //возможно нет прав доступа
                }
            }
            catch
            {
                //возможно нет прав доступа
            }
        }
        //ярлык в Меню Пуск
        internal static void ShortcutStartMenu(string shortcutfile, bool install)
        {
            // With install true, copies the file into a dedicated subfolder of the user's Start
            // menu. With install false, deletes that whole subfolder recursively and ignores
            // shortcutfile. Errors, including a missing folder on removal, are swallowed.
            try
            {
                if (!install)
                {
                    string newpath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.StartMenu), "FenviTix Surf");
                    Directory.Delete(newpath, true);
                    return;
                }
                //установка файл в Меню Пуск '
                try
                {
                    string newpath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.StartMenu), "FenviTix Surf", Path.GetFileName(shortcutfile));
                    // CreateDirectory does nothing when the folder already exists, and File.Copy
                    // would fail on a first install without it.
                    Directory.CreateDirectory(Path.GetDirectoryName(newpath));
                    File.Copy(shortcutfile, newpath, true);
                }
                catch
                {
                    //возможно нет прав доступа
                }
            }
            catch
            {
                //возможно нет прав доступа
            }
        }
        //ярлык в Программы и компоненты
        internal static void CreateUninstaller(bool install)
        {
            // Both keys are declared outside the try so the finally block can close whichever ones
            // were opened, even when a later step throws.
            RegistryKey UninstallKey = null, regkey = null;
            try
            {
                // Works under HKEY_CURRENT_USER, so the entry belongs to the current user only.
                // The Uninstall key is created if that hive does not have it.
                UninstallKey = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall", true);
                if (UninstallKey == null)
                    UninstallKey = Registry.CurrentUser.CreateSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall");

                string InstallPath = ClassHelper.GetInstallPath();
                string exefile = Path.Combine(InstallPath, "FenviTix Surf.exe");
                string icofile = Path.Combine(InstallPath, "FenviTix Surf.ico");
                // Quoted because the install path can contain spaces. It names the copy of the
                // running executable that SaveMy places in the install folder, and it is run with
                // /uninstall.
                string unifile = "\"" + Path.Combine(InstallPath, Path.GetFileName(ClassHelper.GetCurrentFile())) + "\"";
                if (install)
                {//install
                    // Reuses an existing entry, so a reinstall overwrites its values instead of
                    // failing.
                    regkey = UninstallKey.OpenSubKey(UninstallGuid, true) ?? UninstallKey.CreateSubKey(UninstallGuid);
                    // Reads the product version from the installed executable. If that file is
                    // missing this throws, and none of the values below are written.
                    FileVersionInfo fvi = FileVersionInfo.GetVersionInfo(exefile);
                    regkey.SetValue("DisplayName", "FenviTix Surf");
                    regkey.SetValue("Publisher", "FenviTix.example");
                    regkey.SetValue("DisplayIcon", icofile);
                    regkey.SetValue("DisplayVersion", fvi.ProductVersion);
                    regkey.SetValue("URLInfoAbout", "http://www.fenvitix.example");
                    regkey.SetValue("Contact", "support@fenvitix.example");
                    // Stored as an eight-digit year, month, day string with no separators.
                    regkey.SetValue("InstallDate", DateTime.Now.ToString("yyyyMMdd"));
                    regkey.SetValue("UninstallString", unifile + " /uninstall");
                }
                else // uninstall
                {
                    // DeleteSubKey throws when the entry is absent, and the catch below turns that
                    // into a silent no-op.
                    UninstallKey.DeleteSubKey(UninstallGuid);
                }
            }
            catch
            {
                //возможно нет прав доступа
            }
            finally
            {
                if (regkey != null) regkey.Close();
                if (UninstallKey != null)
                {
                    UninstallKey.Close();
                    UninstallKey.Dispose();
                }
            }
        }
        //Скачать и установить
        internal static string StartInstallUrl(string url, string args, Action<int> action)
        {
            // Downloads url into the Internet cache folder and reports progress percentages
            // through action. When the download ends, it runs the file with args and blocks until
            // that process exits. Returns the downloaded path, or an empty string when the
            // download failed, was cancelled or left no file. action receives 0 both before the
            // download and after the run.
            action(0);
            bool IsSuccess = false;
            bool IsFailed = false;
            // The local file takes the last segment of the URL as its name, so a URL ending in
            // /dl/setup.exe is saved as setup.exe.
            string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.InternetCache), Path.GetFileName(url));
            try
            {
                // Removes a leftover copy first so that the File.Exists check after the download
                // reflects this attempt.
                File.Delete(path);
                using (var downloader = new WebClient())
                {
                    downloader.DownloadProgressChanged += (s, e) =>
                    {
                        action(e.ProgressPercentage);
                    };
                    downloader.DownloadFileCompleted += (s, e) =>
                    {
                        // The handlers run on another thread. IsFailed is assigned before
                        // IsSuccess because the loop below stops as soon as IsSuccess is true and
                        // then reads IsFailed.
                        IsFailed = e.Error != null || e.Cancelled;
                        IsSuccess = true;
                    };
                    downloader.DownloadFileAsync(new Uri(url), path);
                }
            }
            catch
            {
                // If starting the download throws, the flag is set here so the wait loop cannot
                // spin forever. The File.Exists check then decides the result.
                IsSuccess = true;
            }
            // Blocks the calling thread and polls every 100 ms until the completion handler or the
            // catch above sets IsSuccess.
            while (!IsSuccess)
            {
                Thread.Sleep(100);
            }
            // A failed or cancelled download may leave part of the file, which is not run.
            if (IsFailed || !File.Exists(path))
                return "";
            try
            {
                // Waits for the launched installer to exit. A failure to start it is ignored, and
                // the path is still returned.
                Process.Start(path, args).WaitForExit();
            }
            catch
            {
            }
            action(0);
            return path;
        }
        //копирую
        internal static void SaveMy()
        {
            // Copies the running executable into the install folder under the same file name and
            // overwrites an older copy. The uninstall entry points to this copy.
            try
            {
                string InstallPath = ClassHelper.GetInstallPath();
                string srcfile = ClassHelper.GetCurrentFile();
                File.Copy(srcfile, Path.Combine(InstallPath, Path.GetFileName(srcfile)), true);
            }
            catch
            {
            }
        }

        internal static void SetSetting(string lang)
        {
            // Starts from an empty IniData, so when setting.ini cannot be read, the saved file
            // holds only the language value.
            IniData data = new IniData();
            try
            {
                string InstallPath = ClassHelper.GetInstallPath();
                string settingfile = Path.Combine(InstallPath, "Setting", "setting.ini");
                FileIniDataParser iniParser = new FileIniDataParser();
                try
                {
                    data = iniParser.ReadFile(settingfile, System.Text.Encoding.Default);
                }
                catch
                {
                    
                }
                // The IniData indexer adds the Main section when it is missing, so the section
                // need not exist beforehand.
                data["Main"]["Language"] = lang;
                iniParser.SaveFile(settingfile, data, System.Text.Encoding.Default);
            }
            catch
            {
            }
        }

        public static string GetCurrentFile()
        {
            try
            {
                return Assembly.GetExecutingAssembly().CodeBase.Substring(8).Replace("/", "\\");
            }
            catch
            {
                return "";
            }
        }
        /// <summary>
        /// Builds a .lnk in the temp folder that targets the installed executable, uses the
        /// installed icon and sets the install folder as the working directory, then returns its
        /// path. With install false it returns the path without creating anything, which is enough
        /// for the desktop removal because that uses only the file name. Returns an empty string if
        /// creating or saving the shortcut through WSH fails.
        /// </summary>
        internal static string CreateShortcut(bool install)
        {
            try
            {
                string InstallPath = ClassHelper.GetInstallPath();
                string shlToBeCreated = Path.Combine(Path.GetTempPath(), "FenviTix Surf.lnk");
                if (!install)
                    return shlToBeCreated;
                IWshRuntimeLibrary.WshShell shell = new IWshRuntimeLibrary.WshShell();
                IWshRuntimeLibrary.IWshShortcut shortcut = (IWshRuntimeLibrary.IWshShortcut)shell.CreateShortcut(shlToBeCreated);
                shortcut.Description = "FenviTix Surf";
                shortcut.IconLocation = Path.Combine(InstallPath, "FenviTix Surf.ico");
                shortcut.TargetPath = Path.Combine(InstallPath, "FenviTix Surf.exe");
                shortcut.WorkingDirectory = InstallPath;
                shortcut.Save();
                return shlToBeCreated;
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Same as CreateShortcut, but this shortcut has its own file name and passes the
        /// -commandlog argument to the executable.
        /// </summary>
        internal static string CreateDevShortcut(bool install)
        {
            try
            {
                string InstallPath = ClassHelper.GetInstallPath();
                string shlToBeCreated = Path.Combine(Path.GetTempPath(), "FenviTix Surf dev.lnk");
                if (!install)
                    return shlToBeCreated;
                IWshRuntimeLibrary.WshShell shell = new IWshRuntimeLibrary.WshShell();
                IWshRuntimeLibrary.IWshShortcut shortcut = (IWshRuntimeLibrary.IWshShortcut)shell.CreateShortcut(shlToBeCreated);
                shortcut.Description = "FenviTix Surf";
                shortcut.IconLocation = Path.Combine(InstallPath, "FenviTix Surf.ico");
                shortcut.TargetPath = Path.Combine(InstallPath, "FenviTix Surf.exe");
                shortcut.Arguments = "-commandlog";
                shortcut.WorkingDirectory = InstallPath;
                shortcut.Save();
                return shlToBeCreated;
            }
            catch
            {
                return "";
            }
        }

        internal static string GetInstallPath()
        {
            // Per-user folder under the roaming AppData directory. The methods here that touch
            // installed files all build their paths from it, so changing it moves the whole
            // installation.
            string spath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            spath = Path.Combine(spath, "FenviTix Surf");
            return spath;
        }

        internal static void WaitCloseProgram()
        {
            string processname = "FenviTix Surf";
            try
            {
                // Kills every process with the application's executable name, checks again every
                // 300 ms, and stops once none are left. A Win32Exception from Kill ends the wait
                // at once. Other exceptions, such as Kill on a process that has already exited,
                // are ignored and the loop tries again.
                while (Process.GetProcessesByName(processname).Length != 0)
                {
                    Process[] processes = Process.GetProcessesByName(processname);
                    for (int i = 0; i < processes.Length; i++)
                    {
                        try
                        {
                            processes[i].Kill();
                        }
                        catch (System.ComponentModel.Win32Exception)
                        {
                            // This instance cannot be ended (for example it runs as another user),
                            // so waiting for it would never finish.
                            return;
                        }
                        catch
                        {
                        }
                    }
                    // Gives the killed processes time to exit before the list is fetched again.
                    System.Threading.Thread.Sleep(300);
                }

            }
            catch
            {
            }
        }

        public static void StartProgramSurf()
        {
            try
            {
                string InstallPath = ClassHelper.GetInstallPath();
                string exefile = Path.Combine(InstallPath, "FenviTix Surf.exe");
                // Runs the installed executable with the install folder as its working directory,
                // so relative paths it uses resolve there. Start failures are ignored.
                ProcessStartInfo psi = new ProcessStartInfo(exefile);
                psi.WorkingDirectory = InstallPath;
                Process.Start(psi);
            }
            catch
            {
            }
        }
    }
}
