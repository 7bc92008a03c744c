/*
 * Drives the installer. Initialize picks the UI language and switches CurrentState to Uninstall
 * when the program's executable is already in the install path. GetCurrentForm then maps that
 * state to the form to show. StartInstall first clears any earlier install and then runs the
 * install steps on a worker thread, reporting through InstallProgress; StartUninstall runs only
 * the clearing. The three completion callbacks and IsBreak are shared state: each start method
 * resets them, and BreakInstall swaps them so that a cancelled install ends by rolling back
 * through StartUninstallAsync.
 */
using System;
using System.IO;
using Microsoft.Win32;
using System.Windows.Forms;
using DaltaBex.Properties;
using System.Security.Cryptography;
using System.Threading;

namespace DaltaBex
{
    public class ClassWork
    {
        public void Initialize()
        {
            Program.cLanguage = new ClassLanguage();
            Program.cLanguage.Initialize();
            // A language of none falls back to ru, so the registry step later writes 0 for it.
            if (Program.cLanguage.Current == ClassLanguage.LanguageEnum.none) Program.cLanguage.Current = ClassLanguage.LanguageEnum.ru;


            // Any failure while reading the path or checking the file is ignored, and the state
            // stays MainScreen.
            try
            {
                string InstallPath = ClassHelper.GetInstallPath();

                string prog = Path.Combine(InstallPath, "FenviTix Surf.exe");
                if (File.Exists(prog))
                {
                    CurrentState = StateEnum.Uninstall;
                }
            }
            catch { }

        }
        public enum StateEnum
        {
            MainScreen,
            ConfirmLicense,
            SelectInstall,
            ProgressInstall,
            InstallSuccess,
            Uninstall,
            SilentInstall,
            Exit
        }
        public StateEnum CurrentState = StateEnum.MainScreen;
        /// <summary>
        /// SilentInstall and Exit have no form and give null.
        /// </summary>
        internal Form GetCurrentForm()
        {
            if (CurrentState == StateEnum.MainScreen) return new FormMainScreen();
            if (CurrentState == StateEnum.ConfirmLicense) return new FormConfirmLicense();
            if (CurrentState == StateEnum.SelectInstall) return new FormSelectInstall();
            if (CurrentState == StateEnum.ProgressInstall) return new FormProgressInstall();
            if (CurrentState == StateEnum.InstallSuccess) return new FormInstallSuccess();
            if (CurrentState == StateEnum.Uninstall) return new FormUninstall();
            return null;
        }
        /// <summary>
        /// Callers can't await this async void method; completion arrives only through
        /// installCompleted or the callbacks that BreakInstall sets. Old files are cleared before
        /// the new ones are unpacked, and doUninstallCompleted is nulled first so that the clearing
        /// step fires no callback.
        /// </summary>
        internal async void StartInstall(Action installCompleted)
        {

            IsBreak = false;
            doInstallCompleted = installCompleted;
            doUninstallCompleted = null;
            doBreakCompleted = null;
            if (InstallProgress != null) InstallProgress(Program._lang("Work", "StartInstall1", "Подготовка..."), 0);
     
            await System.Threading.Tasks.Task.Run(() =>
            {
                StartUninstallAsync();
                StartInstallAsync();
                
            });
            // This runs once the worker ends, cancelled or not, so the message also appears after
            // a break.
            if (InstallProgress != null) InstallProgress(Program._lang("Work", "StartInstall2", "Установка завершена..."), 0);
        }
        public delegate void InstallProgressHandler(string text, int value);
        public event InstallProgressHandler InstallProgress;
        /// <summary>
        /// The while loop runs at most once. Every break jumps to the callbacks at the end, which
        /// lets a cancel made by BreakInstall on another thread stop the install between steps.
        /// </summary>
        public void StartInstallAsync()
        {
           while (true)
            {
                if (InstallProgress != null) InstallProgress(Program._lang("Work", "Install1", "Ожидаем завершения программы..."), 0);
                ClassHelper.WaitCloseProgram();

                // The one-second pause happens only while something listens to progress.
                if (InstallProgress != null) Thread.Sleep(1000);
                if (IsBreak) { break; }

                string InstallPath = ClassHelper.GetInstallPath();
                //Создаем директорию установки
                try
                {
                    Directory.CreateDirectory(InstallPath);
                }
                catch { }

                //Распаковка файлов
                if (InstallProgress != null) InstallProgress(Program._lang("Work", "Install3", "Распаковка файлов..."), 0);
                MemoryStream mStream = new MemoryStream();
                try
                {
                    // The embedded archive is copied into memory, and ZipStorer reports unpack
                    // progress through the callback as value.
                    mStream.Write(Resources.Data, 0, Resources.Data.Length);
                    System.IO.Compression.ZipStorer.ExtractZip(mStream, InstallPath, (value) =>
                    {
                     if (InstallProgress != null) InstallProgress(Program._lang("Work", "Install3", "Распаковка файлов..."), value);
                 });
                }
                catch
                {
                    // An unpack failure is rolled back as a cancel is. The install-completed
                    // callback then runs after the rollback with IsBreak set.
                    BreakInstall(doInstallCompleted);
                    break;
                }
                    finally
                    {
                        mStream.Close();
                        mStream.Dispose();
                    }

                if (IsBreak) { break; }

                if (InstallProgress != null) InstallProgress(Program._lang("Work", "Install5", "Создаем ярлыки к программе..."), 0);
                // An empty path from CreateShortcut skips both shortcut steps; IsDesktopShortcut
                // and IsStartShortcut decide whether each shortcut is made.
                string FullPath = ClassHelper.CreateShortcut(true);
                if (FullPath.Length > 0)
                {
                    ClassHelper.ShortcutDesktop(FullPath, IsDesktopShortcut);
                    ClassHelper.ShortcutStartMenu(FullPath, IsStartShortcut);
                }
                if (InstallProgress != null) Thread.Sleep(1000);
                if (IsBreak) { break; }


                if (InstallProgress != null) InstallProgress(Program._lang("Work", "Install6", "Записываем информацию для удаления программы..."), 0);
                ClassHelper.SaveMy();
                ClassHelper.CreateUninstaller(true);
                if (InstallProgress != null) Thread.Sleep(1000);


                if (InstallProgress != null) InstallProgress(Program._lang("Work", "Install7", "Сохраняем настройки..."), 0);
                try
                {
                    // Maps the UI language to a DWORD: en is 1, es is 2, pt is 3, and ru or any
                    // other language is 0.
                    int Lang = 0;
                    if (Program.cLanguage.Current == ClassLanguage.LanguageEnum.en) Lang = 1;
                    if (Program.cLanguage.Current == ClassLanguage.LanguageEnum.es) Lang = 2;
                    if (Program.cLanguage.Current == ClassLanguage.LanguageEnum.pt) Lang = 3;
                    using (RegistryKey KeyMain = Registry.CurrentUser.CreateSubKey(@"Software\FenviTix Surf\FenviTix Surf\Workspace"))
                    {
                        KeyMain.SetValue("language", Lang, RegistryValueKind.DWord);
                    }
                }
                catch { }


                if (InstallProgress != null) Thread.Sleep(1000);
                if (IsBreak) { break; }

                // A silent install returns here and runs neither completion callback.
                if (CurrentState == StateEnum.SilentInstall) return;

                break;
            }
            // doInstallCompleted and doBreakCompleted are mutually exclusive because IsBreak
            // decides which one runs. After a cancel or a failed unpack, BreakInstall has set
            // doBreakCompleted to the rollback.
            if (doInstallCompleted != null && !IsBreak) doInstallCompleted();
            if (doBreakCompleted != null && IsBreak) doBreakCompleted();
        }

        /// <summary>
        /// Read by StartInstallAsync when it creates shortcuts, so it must be set before
        /// StartInstall.
        /// </summary>
        public bool IsDesktopShortcut = true;
        public bool IsStartShortcut = true;
        /// <summary>
        /// Set by BreakInstall, possibly from another thread, and polled by StartInstallAsync
        /// between steps; StartInstall resets it to false.
        /// </summary>
        public bool IsBreak = false;
        /// <summary>
        /// Each callback is invoked on the worker thread, so handlers that touch the UI must
        /// marshal the call themselves.
        /// </summary>
        public Action doInstallCompleted = null;
        public Action doUninstallCompleted = null;
        public Action doBreakCompleted = null;
        /// <summary>
        /// Clears the install with uninstallCompleted as the only callback; IsBreak is left as it
        /// is.
        /// </summary>
        internal async void StartUninstall(Action uninstallCompleted)
        {
            doInstallCompleted = null;
            doUninstallCompleted = uninstallCompleted;
            doBreakCompleted = null;
            await System.Threading.Tasks.Task.Run(() =>
            {
                StartUninstallAsync();
            });
        }
        /// <summary>
        /// Removes the install directory's contents, the shortcuts and the uninstaller. A
        /// ClearDirectory failure is swallowed on its own so that the rest still runs, and the
        /// outer catch means doUninstallCompleted is reached even after a failure.
        /// </summary>
        private void StartUninstallAsync()
        {
            try
            {
                string InstallPath = ClassHelper.GetInstallPath();

                try
                {
                    ClassSystem.ClearDirectory(InstallPath);
                }
                catch
                {
                }

                string FullPath = ClassHelper.CreateShortcut(false);
                if (FullPath.Length > 0)
                {
                    ClassHelper.ShortcutDesktop(FullPath, false);
                    ClassHelper.ShortcutStartMenu(FullPath, false);
                }
                
                ClassHelper.CreateUninstaller(false);
            

            }
            catch
            {
            }
            if (doUninstallCompleted != null) doUninstallCompleted();
        }

        /// <summary>
        /// Only marks the cancel. The running install sees IsBreak at its next check and calls
        /// doBreakCompleted, which clears what was written and then calls breakCompleted through
        /// doUninstallCompleted. doInstallCompleted is nulled so the normal completion can't fire
        /// as well.
        /// </summary>
        internal void BreakInstall(Action breakCompleted)
        {
            doInstallCompleted = null;
            doUninstallCompleted = breakCompleted;
            doBreakCompleted = () =>
            {
                StartUninstallAsync();
            };
            IsBreak = true;
        }
    }
}
