using System;
using System.Collections;
using System.Collections.Generic;
using IniParser.Exceptions;
using IniParser.Helpers;

namespace IniParser.Model
{
    /// <summary>
    /// The sections of an ini file, in the order they were added
    /// </summary>
    public class SectionDataCollection : IEnumerable<SectionData>, ICloneable
    {
        readonly List<SectionData> _sectionData = new List<SectionData>();

        /// <summary>
        /// Gets the keys of a section, or null when it is missing
        /// </summary>
        public KeyDataCollection this[string sectionName]
        {
            get
            {
                SectionData data = GetSectionData(sectionName);
                return data == null ? null : data.Keys;
            }
        }

        /// <summary>
        /// Returns the section with that name, added empty when it is missing
        /// </summary>
        public SectionData AddSection(string sectionName)
        {
            if (!Assert.StringHasNoBlankSpaces(sectionName))
                throw new ParsingException("section name \"" + sectionName + "\" contains blank spaces");

            SectionData data = GetSectionData(sectionName);
            if (data == null)
            {
                data = new SectionData(sectionName);
                _sectionData.Add(data);
            }
            return data;
        }

        public bool ContainsSection(string sectionName)
        {
            return GetSectionData(sectionName) != null;
        }

        public object Clone()
        {
            SectionDataCollection result = new SectionDataCollection();
            foreach (SectionData data in _sectionData)
            {
                SectionData copy = result.AddSection(data.SectionName);
                copy.Comments.AddRange(data.Comments);
                copy.Keys = (KeyDataCollection)data.Keys.Clone();
            }
            return result;
        }

        public IEnumerator<SectionData> GetEnumerator()
        {
            return _sectionData.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        SectionData GetSectionData(string sectionName)
        {
            return _sectionData.Find(data => data.SectionName == sectionName);
        }
    }
}
