/*
 * Holds a parsed INI document: keys outside any section in Global, named sections in a
 * SectionDataCollection, and parser settings in Config, which default to DefaultIniParserConfig
 * when none is set. The constructors pass what they receive through Clone. Reading a section
 * through the indexer creates it when it is missing, so ContainsKey and ContainsSection check
 * Sections first to avoid adding empty sections. ToString writes the global keys and then each
 * section with its comments, using the configured delimiters.
 */
using System;
using System.Collections.Generic;
using System.Text;
using IniParser.Model.Config;

namespace IniParser.Model
{
    /// <summary>
    /// Object that encapsulates all the Information about 
    /// the parsed Ini file
    /// </summary>
    public class IniData : ICloneable
    {
        SectionDataCollection _sections;
        IIniParserConfig _Config;

        public IniData():this(new SectionDataCollection())
        {
        }

        public IniData(SectionDataCollection sdc)
        {
            _sections = (SectionDataCollection)sdc.Clone();
            
            Global = new KeyDataCollection();
        }
        

        public IniData(IniData ori):this(ori.Sections)
        {
			Global = (KeyDataCollection)ori.Global.Clone();
            Config = ori.Config.Clone();           
        }

        public IIniParserConfig Config
        {
            get
            {
                // Created on first read, so a document with no explicit settings uses the
                // defaults, which make ToString write the global keys.
                if (_Config == null)
                    _Config = new DefaultIniParserConfig();
                return _Config;
            }
            set
            {
                _Config = value.Clone();                
            }
        }
        
        /// Retrieves a Key List which doesn't
        /// belong to any section
        public KeyDataCollection Global
        {
            get; private set;
        }

        /// <summary>
        /// Gets the KeyDataCollection with the given name
        /// </summary>
        public KeyDataCollection this[string sectionName]
        {
            // Unlike ContainsSection, reading a missing section here adds it empty, so even a
            // plain lookup changes Sections and shows up in ToString output.
            get
            {
                if (_sections.ContainsSection(sectionName))
                {
                    return _sections[sectionName];
                }
                else
                {
                    _sections.AddSection(sectionName);
                    return _sections[sectionName];
                }
            }
        }

        public SectionDataCollection Sections
        {
            get
            {
                return _sections;
            }
            set
            {
                _sections = value;
            }
        }
    
        public override string ToString()
        {
            StringBuilder result = new StringBuilder();
            
            //gets the keys without section if allowed that style
            if (this.Config.AllowKeysWithoutSection)
            {
                // Write the Global Values of this IniParser
                WriteKeyValueData(Global, result);
            }
            
            // Write each section along with it's key values
            foreach (SectionData section in Sections)
            {
                WriteSection(section, result);
            }

            return result.ToString();
        }

        public Object Clone()
        {
            return new IniData(this);
        }

        #region Helper functions

        private void WriteSection(SectionData section, StringBuilder sb)
        {
            WriteComments(section.Comments, sb);

            // The header is the section name between the configured start and end characters,
            // written after the section's comments.
            sb.AppendLine(string.Format("{0}{1}{2}",
                this.Config.SectionStartChar, section.SectionName,
                this.Config.SectionEndChar));

            WriteKeyValueData(section.Keys, sb);
        }

        private void WriteKeyValueData(KeyDataCollection keyDataCollection, StringBuilder sb)
        {
            foreach (KeyData data in keyDataCollection)
            {
                WriteComments(data.Comments, sb);
                // Each key is written as "name = value", with a space on each side of the
                // assignment character, for example Language = en.
                sb.AppendLine(string.Format("{0} {1} {2}",
                    data.KeyName, this.Config.KeyValueAssigmentChar, data.Value));
            }
        }

        private void WriteComments(List<string> comments, StringBuilder sb)
        {
            foreach (string entry in comments)
                sb.AppendLine(string.Format("{0}{1}",
                    this.Config.CommentChar, entry));
        }
        #endregion

        internal bool ContainsKey(string section, string key)
        {
            // Sections is checked first because the indexer below would otherwise create the
            // section.
            if (this.Sections.ContainsSection(section))
                if (this[section].ContainsKey(key))
                    return true;
            return false;
        }

        internal bool ContainsSection(string section)
        {
            return this.Sections.ContainsSection(section);
        }

        internal int GetIndexKey(string section, string key)
        {
            // Returns the zero-based position of key among the section's key names, or -1 when the
            // section or the key is absent. For keys a, b and c, key b gives 1.
            if (!this.Sections.ContainsSection(section))
                return -1;

            string[] toreturn = this.Sections[section].Keys();
            for (int i = 0; i < toreturn.Length; i++)
                if (toreturn[i] == key)
                    return i;
            return -1;
        }

        /// <summary>
        /// Linear search by exact, case-sensitive name. Returns null instead of creating the
        /// section as the indexer does.
        /// </summary>
        internal SectionData GetSection(string sectionname)
        {
            foreach (SectionData item in this.Sections)
                if (item.SectionName == sectionname) return item;
            return null;
        }

    }
}
