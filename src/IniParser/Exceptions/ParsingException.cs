using System;

namespace IniParser.Exceptions
{
    /// <summary>
    /// Thrown when an invalid string is added to a 
    /// IniData object
    /// </summary>
    public class ParsingException : Exception
    {

        /// <summary>
        /// Every message gets the prefix "Parsing Error: ".
        /// </summary>
        public ParsingException(string msg) : base("Parsing Error: " + msg)
        {

        }

        public ParsingException(string msg, Exception innerException)
            : base("Parsing Error: " + msg, innerException)
        {

        }
    }
}
