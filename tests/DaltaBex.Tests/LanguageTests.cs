/*
 * Checks that the screens follow a language saved in the registry and that every translation file
 * covers the Russian texts. MainScreenNext replaces the shared Program.cWork and initializes it,
 * so the saved language is read again before each reading of the main screen's caption. The first
 * test changes that registry value between two readings; the second compares each INI file's
 * section/key pairs against Russian.
 */
using IniParser.Model;
using Microsoft.Win32;
using Xunit;

namespace DaltaBex.Tests
{
    public class LanguageTests
    {
        /// <summary>
        /// Builds and initializes a fresh ClassWork each time, so a language written to the
        /// registry in between is picked up; the form is shown before its button2 caption is read.
        /// </summary>
        static string MainScreenNext()
        {
            Program.cWork = new ClassWork();
            Program.cWork.Initialize();
            using (var form = new FormMainScreen())
            {
                form.Show();
                return form.button2.Text;
            }
        }

        [Fact]
        public void SavedLanguageOpensTheScreensInItAndRussianWithoutOne()
        {
            Sandbox.Reset();
            Assert.Equal("Дальше", MainScreenNext());
            Assert.Equal(ClassLanguage.LanguageEnum.ru, Program.cLanguage.Current);

            // After Reset has removed the whole product key, Russian is the default; writing 1 as
            // a DWORD must switch the screens to English.
            using (var key = Registry.CurrentUser.CreateSubKey(Sandbox.WorkspaceKey))
                key.SetValue("language", 1, RegistryValueKind.DWord);
            Assert.Equal("Next", MainScreenNext());
            Assert.Equal(ClassLanguage.LanguageEnum.en, Program.cLanguage.Current);
            // An unknown key returns the given fallback text unchanged.
            Assert.Equal("Keep me", Program._lang("FormMainScreen", "no_such_key", "Keep me"));
        }

        [Fact]
        public void EveryLanguageFileParsesAndHoldsEveryRussianKey()
        {
            ClassLanguage language = new ClassLanguage();
            language.Initialize();
            // Each file must parse to non-null data, and the assertion message names the
            // section/key pair that is missing.
            foreach (IniData lang in new[] { language.enLang, language.esLang, language.ptLang })
            {
                Assert.NotNull(lang);
                foreach (SectionData section in language.ruLang.Sections)
                    foreach (KeyData key in section.Keys)
                        Assert.True(lang.ContainsKey(section.SectionName, key.KeyName), section.SectionName + "/" + key.KeyName);
            }
        }
    }
}
