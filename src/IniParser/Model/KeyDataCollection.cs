using System;
using System.Collections;
using System.Collections.Generic;
using IniParser.Exceptions;
using IniParser.Helpers;

namespace IniParser.Model
{
    /// <summary>
    /// The keys of one section, in the order they were added
    /// </summary>
    public class KeyDataCollection : IEnumerable<KeyData>, ICloneable
    {
        readonly List<KeyData> _keyData = new List<KeyData>();

        /// <summary>
        /// Gets the value of a key, or null when it is missing. Setting a missing key adds it.
        /// </summary>
        public string this[string keyName]
        {
            get
            {
                KeyData data = GetKeyData(keyName);
                return data == null ? null : data.Value;
            }
            set
            {
                AddKey(keyName).Value = value;
            }
        }

        /// <summary>
        /// Returns the key with that name, added with an empty value when it is missing
        /// </summary>
        public KeyData AddKey(string keyName)
        {
            if (!Assert.StringHasNoBlankSpaces(keyName))
                throw new ParsingException("key name \"" + keyName + "\" contains blank spaces");

            KeyData data = GetKeyData(keyName);
            if (data == null)
            {
                data = new KeyData(keyName);
                _keyData.Add(data);
            }
            return data;
        }

        public bool ContainsKey(string keyName)
        {
            return GetKeyData(keyName) != null;
        }

        public string[] Keys()
        {
            return _keyData.ConvertAll(data => data.KeyName).ToArray();
        }

        public object Clone()
        {
            KeyDataCollection result = new KeyDataCollection();
            foreach (KeyData data in _keyData)
            {
                KeyData copy = result.AddKey(data.KeyName);
                copy.Value = data.Value;
                copy.Comments.AddRange(data.Comments);
            }
            return result;
        }

        public IEnumerator<KeyData> GetEnumerator()
        {
            return _keyData.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        KeyData GetKeyData(string keyName)
        {
            return _keyData.Find(data => data.KeyName == keyName);
        }
    }
}
