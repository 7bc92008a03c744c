/*
 * Holds the UI text for four languages, each parsed from an INI string embedded in the resources,
 * and picks the current one from a number stored under the current user's registry key. Initialize
 * must run first; until then the language fields are null and CurrentLang returns an empty
 * IniData. GetValue then looks up a section and key in the current language and falls back to a
 * default supplied by the caller.
 */
using IniParser;
using IniParser.Model;
using IniParser.Parser;

namespace DaltaBex
{
    public class ClassLanguage
    {
        public enum LanguageEnum
        {
            none,
            ru,
            en,
            es,
            pt
        }
        public LanguageEnum Current = LanguageEnum.none;
        public IniData ruLang = null;
        public IniData enLang = null;
        public IniData esLang = null;
        public IniData ptLang = null;
        /// <summary>
        /// Returns a new empty IniData when Current is none, so lookups and writes made through it
        /// are not kept.
        /// </summary>
        public IniData CurrentLang
        {
            get
            {
                if (Current == LanguageEnum.ru)
                    return ruLang;
                else if (Current == LanguageEnum.en)
                    return enLang;
                else if (Current == LanguageEnum.es)
                    return esLang;
                else if (Current == LanguageEnum.pt)
                    return ptLang;
                else
                    return new IniData();
            }
        }

        internal void Initialize()
        {
            //обработка языков
            try
            {
                IniDataParser parser = new IniDataParser();
                // All four are parsed in one try, so if one fails, it and every language parsed
                // after it stay null.
                ruLang = parser.Parse(Properties.Resources.ruini);
                enLang = parser.Parse(Properties.Resources.enini);
                esLang = parser.Parse(Properties.Resources.esini);
                ptLang = parser.Parse(Properties.Resources.ptini);
            }
            catch
            {
            }
            //определяем Language
            try
            {
                // ru is set before the registry read. A missing key (rk is null, so GetValue
                // throws) or a value other than 1, 2 or 3 therefore keeps ru.
                Current = LanguageEnum.ru; //default
                using (var rk = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"Software\FenviTix Surf\FenviTix Surf\Workspace"))
                {
                    var lang = ClassSystem.ToInt32(rk.GetValue("language", null));
                    if (lang >= 0)
                    {
                        if (lang == 1)
                            Current = LanguageEnum.en;
                        if (lang == 2)
                            Current = LanguageEnum.es;
                        if (lang == 3)
                            Current = LanguageEnum.pt;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Returns true with the stored text when the key exists. Otherwise result gets defvalue,
        /// the default is written into the current language data so later lookups find it (except
        /// when Current is none), and false is returned. False is also returned when an exception
        /// is caught.
        /// </summary>
        internal bool GetValue(string section, string key, string defvalue, ref string result)
        {
            try
            {
                var LANG = CurrentLang;
                if (LANG.ContainsKey(section, key))
                {
                    result = LANG[section][key];
                    return true;
                }
                else
                {
                    result = defvalue;
                    LANG[section][key] = defvalue;
                }
            }
            catch
            {
            }
            return false;
        }
    }
}
