using System.Collections.Generic;

namespace IniParser.Model
{
    /// <summary>
    /// One key, its value and the comments written above it
    /// </summary>
    public class KeyData
    {
        public KeyData(string keyName)
        {
            KeyName = keyName;
            Value = string.Empty;
            Comments = new List<string>();
        }

        public string KeyName { get; private set; }

        public string Value { get; set; }

        public List<string> Comments { get; private set; }
    }
}
