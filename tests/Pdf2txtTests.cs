/*
 * Runs pdf2txt.exe on a three-page PDF and checks the UTF-16 text file it writes, both for a page
 * range and for the whole document.
 */
using System.IO;
using System.Text;
using Xunit;

namespace Tests
{
    public class Pdf2txtTests
    {
        /// <summary>
        /// Puts /Source and /Target first and appends the test's own switches after them.
        /// </summary>
        static Run Extract(params string[] options)
        {
            Run run = new Run();
            Pdfs.Make(run.PathOf("in/a.pdf"), null, "Alpha one", "Beta two", "Gamma three");
            string[] args = new string[options.Length + 2];
            args[0] = "/Source=in/a.pdf";
            args[1] = "/Target=out";
            options.CopyTo(args, 2);
            return run.Program("pdf2txt.exe", args);
        }

        [Fact]
        public void WritesTheChosenPagesJoinedByTheSeparatorInUtf16()
        {
            Run run = Extract("/FromPage=2", "/ToPage=3", "/PageSep", "##:##", "/Output=%FILENAME_p.txt");

            Assert.True(run.ExitCode == 0, run.Output);
            byte[] bytes = File.ReadAllBytes(run.PathOf("out/a_p.txt"));
            // FF FE is the UTF-16 little-endian byte order mark, so the text is decoded starting
            // at byte 2.
            Assert.Equal(new byte[] { 0xFF, 0xFE }, new[] { bytes[0], bytes[1] });
            string text = Encoding.Unicode.GetString(bytes, 2, bytes.Length - 2);
            Assert.DoesNotContain("Alpha", text);
            // Only whitespace may surround the two pages and the separator, so page one must be
            // absent and nothing else may appear.
            Assert.Matches("^\\s*Beta two\\s*##:##\\s*Gamma three\\s*$", text);
        }

        [Fact]
        public void WithoutARangeWritesEveryPage()
        {
            Run run = Extract();

            Assert.True(run.ExitCode == 0, run.Output);
            Assert.Matches("Alpha one\\s*Beta two\\s*Gamma three", File.ReadAllText(run.PathOf("out/a.txt"), Encoding.Unicode));
        }
    }
}
