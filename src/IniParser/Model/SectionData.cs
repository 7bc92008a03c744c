using System.Collections.Generic;

namespace IniParser.Model
{
    /// <summary>
    /// One section, its keys and the comments written above it
    /// </summary>
    public class SectionData
    {
        public SectionData(string sectionName)
        {
            SectionName = sectionName;
            Keys = new KeyDataCollection();
            Comments = new List<string>();
        }

        public string SectionName { get; private set; }

        public KeyDataCollection Keys { get; internal set; }

        public List<string> Comments { get; private set; }
    }
}
