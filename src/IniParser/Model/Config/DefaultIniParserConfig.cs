/*
 * Sets the default parser settings: bracketed section names, '=' between key and value, keys
 * allowed before any section, no duplicate keys or sections, invalid lines not skipped, and errors
 * thrown.
 */
namespace IniParser.Model.Config
{
    public class DefaultIniParserConfig : BaseIniParserConfig
    {
        public DefaultIniParserConfig() : base()
        {
            SectionStartChar = '[';
            SectionEndChar = ']';
            CommentChar = 'ÿ';
            KeyValueAssigmentChar = '=';
            AllowKeysWithoutSection = true;
            AllowDuplicateKeys = false;
            AllowDuplicateSections = false;
            ThrowExceptionsOnError = true;
            SkipInvalidLines = false;
            SetNameToLower = false;
        }
    }
}
