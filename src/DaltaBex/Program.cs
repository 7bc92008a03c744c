/*
 * Starts the installer by creating the shared cWork and cLanguage objects that the forms read. It
 * picks a mode from the first command-line argument, then either installs silently or shows forms
 * one after another. In the interactive path each form sets cWork.CurrentState before closing, and
 * the loop asks cWork for the next form until the state is Exit.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace DaltaBex
{
    static class Program
    {
        public static string vFenviTixPro = "3.4.3";
        public static string vFenviTixSurf = "3.4.3";
        public static ClassWork cWork = null;
        public static ClassLanguage cLanguage = null;
        

        /// <summary>
        /// Главная точка входа для приложения.
        /// </summary>
        [STAThread]
        static void Main()
        {
            
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            cWork = new ClassWork();
            cLanguage = new ClassLanguage();
            cWork.Initialize();
            // Only the first argument is read. "/uninstall" and "/silent" are matched
            // case-insensitively after ToLower, and any other value leaves the state that
            // Initialize set.
            string arg = Environment.GetCommandLineArgs().Length > 1 ? Environment.GetCommandLineArgs()[1] : "";
            if (Application.StartupPath.Contains("WindowsApps")) //тихая установка, если сетап запущен из Microsoft Store
            {
                arg = "/silent";
            }
            arg = arg.ToLower();
            if (arg.Length > 0)
            {
                if (arg == "/uninstall") cWork.CurrentState = ClassWork.StateEnum.Uninstall;
                if (arg == "/silent") cWork.CurrentState = ClassWork.StateEnum.SilentInstall;
            }
            if (cWork.CurrentState == ClassWork.StateEnum.SilentInstall)
            {
                cWork.StartInstallAsync();
                ClassHelper.StartProgramSurf();
                cWork.CurrentState = ClassWork.StateEnum.Exit;
            }
            else
            while (cWork.CurrentState != ClassWork.StateEnum.Exit)
            {
                // A null form returns from Main at once, ending the program whatever the state.
                Form f = cWork.GetCurrentForm();
                if (f == null) return;
                Application.Run(f);
            }
        }
        /// <summary>
        /// Returns the translated value for section and key, and falls back to defvalue when
        /// GetValue reports failure or throws, for example while cLanguage is still null.
        /// </summary>
        internal static string _lang(string section, string key, string defvalue)
        {
            try
            {
                string val = "";
                if (cLanguage.GetValue(section, key, defvalue, ref val)) return val;
            }
            catch { }
            return defvalue;
        }
    }
}
