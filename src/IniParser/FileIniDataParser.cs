using System.IO;
using System.Text;
using IniParser.Model;
using IniParser.Parser;

namespace IniParser
{
    /// <summary>
    /// Reads and writes ini files with IniDataParser and IniData.ToString
    /// </summary>
    public class FileIniDataParser
    {
        public IniData ReadFile(string filePath, Encoding fileEncoding)
        {
            return new IniDataParser().Parse(File.ReadAllText(filePath, fileEncoding));
        }

        public void SaveFile(string filePath, IniData parsedData, Encoding fileEncoding)
        {
            File.WriteAllText(filePath, parsedData.ToString(), fileEncoding);
        }
    }
}
