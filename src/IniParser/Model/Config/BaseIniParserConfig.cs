namespace IniParser.Model.Config
{
    public abstract class BaseIniParserConfig : IIniParserConfig
    {
        protected BaseIniParserConfig()
        {
        }

        public char SectionStartChar { get; set; }
        public char SectionEndChar { get; set; }
        public char CommentChar { get; set; }
        public char KeyValueAssigmentChar { get; set; }
        public bool AllowKeysWithoutSection { get; set; }
        public bool AllowDuplicateKeys { get; set; }
        public bool AllowDuplicateSections { get; set; }
        public bool ThrowExceptionsOnError { get; set; }
        public bool SkipInvalidLines { get; set; }
        public bool SetNameToLower { get; set; }

        public IIniParserConfig Clone()
        {
            return (IIniParserConfig)MemberwiseClone();
        }
    }
}
