/*
 * Tests the settings file round trip through Config on random temp files, encoding keys and values
 * with Form1.crypto as the form does.
 */
using System.IO;
using Xunit;

namespace LormeMex.Tests
{
    public class ConfigTests
    {
        static readonly Form1 form = new Form1();
        static string c(string s) => form.crypto(s);
        static string NewFile() => Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        [Fact]
        public void SavesAndReadsBackTheFolderInANewSettingsFile()
        {
            string file = NewFile(), folder = @"C:\Jogos\FS X";
            Assert.True(new Config().Write(file, c("FSPath= "), c(folder), 1));
            // A new file gets the encoded path line plus two encoded default lines.
            Assert.Equal(new[] { c("FSPath= ") + c(folder), c("Auto= false"), c("Idioma= ") }, File.ReadAllLines(file));
            Assert.Equal(folder, c(new Config().Confirm(file, c("FSPath= "), "", 1)));
        }

        [Fact]
        public void WriteInsertsOrReplacesAndConfirmChecks()
        {
            string file = NewFile();
            File.WriteAllLines(file, new[] { "a=x", "b=y" });
            // Mode 0 puts the value after the key, keeps the old text and reports false.
            Assert.False(new Config().Write(file, "a=", "1", 0));
            Assert.Equal(new[] { "a=1x", "b=y" }, File.ReadAllLines(file));
            // Mode 1 replaces the rest of the line and reports true, or reports false when no line
            // has the key.
            Assert.True(new Config().Write(file, "a=", "2", 1));
            Assert.Equal(new[] { "a=2", "b=y" }, File.ReadAllLines(file));
            Assert.False(new Config().Write(file, "c=", "3", 1));
            // A missing file gives the empty default.
            Assert.Equal("", new Config().Confirm(NewFile(), "a=", "", 1));
        }
    }
}
