namespace IniParser.Model.Config
{
    /// <summary>
    /// The characters and rules that IniDataParser reads a file by, and that IniData writes it back with
    /// </summary>
    public interface IIniParserConfig
    {
        char SectionStartChar { get; set; }
        char SectionEndChar { get; set; }
        char CommentChar { get; set; }
        char KeyValueAssigmentChar { get; set; }
        bool AllowKeysWithoutSection { get; set; }
        bool AllowDuplicateKeys { get; set; }
        bool AllowDuplicateSections { get; set; }
        bool ThrowExceptionsOnError { get; set; }
        bool SkipInvalidLines { get; set; }
        bool SetNameToLower { get; set; }

        IIniParserConfig Clone();
    }
}
