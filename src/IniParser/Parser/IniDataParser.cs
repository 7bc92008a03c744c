using System;
using System.Collections.Generic;
using IniParser.Exceptions;
using IniParser.Model;
using IniParser.Model.Config;

namespace IniParser.Parser
{
    /// <summary>
    /// Reads ini text into IniData by the rules of its Config
    /// </summary>
    public class IniDataParser
    {
        public IniDataParser()
        {
            Config = new DefaultIniParserConfig();
        }

        public IIniParserConfig Config { get; set; }

        /// <summary>
        /// Parses the text. An error throws ParsingException when ThrowExceptionsOnError is set,
        /// and returns null otherwise.
        /// </summary>
        public IniData Parse(string iniDataString)
        {
            IniData result = new IniData();
            result.Config = Config;
            try
            {
                SectionData section = null;
                List<string> comments = new List<string>();
                string[] lines = iniDataString.Split(new[] { "\r\n", "\n", "\r" }, StringSplitOptions.None);
                for (int i = 0; i < lines.Length; i++)
                {
                    string line = lines[i].Trim();
                    if (line.Length == 0)
                        continue;

                    if (line[0] == Config.CommentChar)
                    {
                        comments.Add(line.Substring(1));
                        continue;
                    }

                    int assigment = line.IndexOf(Config.KeyValueAssigmentChar);
                    if (line.Length > 2 && line[0] == Config.SectionStartChar && line[line.Length - 1] == Config.SectionEndChar)
                    {
                        string sectionName = GetName(line.Substring(1, line.Length - 2));
                        if (result.Sections.ContainsSection(sectionName) && !Config.AllowDuplicateSections)
                            throw new ParsingException("duplicate section \"" + sectionName + "\" at line " + (i + 1));
                        section = result.Sections.AddSection(sectionName);
                        section.Comments.AddRange(comments);
                    }
                    else if (assigment > 0)
                    {
                        KeyDataCollection keys = section != null ? section.Keys : result.Global;
                        if (section == null && !Config.AllowKeysWithoutSection)
                            throw new ParsingException("key outside a section at line " + (i + 1));
                        string keyName = GetName(line.Substring(0, assigment));
                        if (keys.ContainsKey(keyName) && !Config.AllowDuplicateKeys)
                            throw new ParsingException("duplicate key \"" + keyName + "\" at line " + (i + 1));
                        KeyData key = keys.AddKey(keyName);
                        key.Value = line.Substring(assigment + 1).Trim();
                        key.Comments.AddRange(comments);
                    }
                    else if (Config.SkipInvalidLines)
                        continue;
                    else
                        throw new ParsingException("invalid line " + (i + 1) + ": " + line);
                    comments.Clear();
                }
            }
            catch (ParsingException)
            {
                if (Config.ThrowExceptionsOnError)
                    throw;
                return null;
            }
            return result;
        }

        string GetName(string name)
        {
            name = name.Trim();
            return Config.SetNameToLower ? name.ToLowerInvariant() : name;
        }
    }
}
