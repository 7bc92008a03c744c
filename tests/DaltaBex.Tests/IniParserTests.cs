using System.IO;
using System.Text;
using IniParser;
using IniParser.Exceptions;
using IniParser.Model;
using IniParser.Parser;
using Xunit;

namespace DaltaBex.Tests
{
    public class IniParserTests
    {
        [Fact]
        public void ReadsSectionsKeysGlobalKeysAndComments()
        {
            IniData data = new IniDataParser().Parse("top = 1\r\n\r\nÿ about S\n[ S ]\nÿ about k\n k = a = b \n");

            Assert.Equal("1", data.Global["top"]);
            Assert.Equal("a = b", data["S"]["k"]);
            Assert.Equal(new[] { " about S" }, data.GetSection("S").Comments);
            Assert.Equal(" about k", Assert.Single(data.GetSection("S").Keys).Comments[0]);
        }

        [Fact]
        public void InvalidLinesThrowUnlessSkippedOrErrorsAreOff()
        {
            IniDataParser parser = new IniDataParser();
            Assert.Throws<ParsingException>(() => parser.Parse("[S]\n; not a comment here\n"));
            Assert.Throws<ParsingException>(() => parser.Parse("[S]\nno assignment\n"));
            Assert.Throws<ParsingException>(() => parser.Parse("[S]\ntwo words = 1\n"));
            Assert.Throws<ParsingException>(() => parser.Parse("[Two words]\n"));

            parser.Config.SkipInvalidLines = true;
            Assert.Equal("2", parser.Parse("[S]\nno assignment\nk = 2\n")["S"]["k"]);

            parser.Config.AllowKeysWithoutSection = false;
            Assert.Throws<ParsingException>(() => parser.Parse("k = 1\n"));
            parser.Config.ThrowExceptionsOnError = false;
            Assert.Null(parser.Parse("k = 1\n"));
        }

        [Fact]
        public void DuplicateKeysAndSectionsFollowTheConfig()
        {
            IniDataParser parser = new IniDataParser();
            Assert.Throws<ParsingException>(() => parser.Parse("[S]\nk = 1\nk = 2\n"));
            Assert.Throws<ParsingException>(() => parser.Parse("[S]\na = 1\n[S]\nb = 2\n"));
            Assert.Equal("1", parser.Parse("[S]\nk = 1\nK = 2\n")["S"]["k"]);

            parser.Config.SetNameToLower = true;
            Assert.Throws<ParsingException>(() => parser.Parse("[S]\nk = 1\nK = 2\n"));

            parser.Config.AllowDuplicateKeys = true;
            parser.Config.AllowDuplicateSections = true;
            IniData data = parser.Parse("[S]\nk = 1\n[s]\nK = 2\nb = 3\n");
            Assert.Equal("2", data["s"]["k"]);
            Assert.Equal(new[] { "k", "b" }, data["s"].Keys());
        }

        [Fact]
        public void SaveFileThenReadFileGivesTheSameData()
        {
            IniData data = new IniDataParser().Parse("g = 0\nÿ note\n[Main]\nLanguage = en\n[Other]\nx = y z\n");
            string path = Path.GetTempFileName();
            FileIniDataParser file = new FileIniDataParser();
            file.SaveFile(path, data, Encoding.UTF8);
            IniData read = file.ReadFile(path, Encoding.UTF8);
            File.Delete(path);

            Assert.Equal(data.ToString(), read.ToString());
            Assert.Equal("en", read["Main"]["Language"]);
            Assert.Equal(" note", read.GetSection("Main").Comments[0]);
        }
    }
}
