/*
 * Runs pdf2tiff.exe on a three-page PDF and reads back the compression of each TIFF page. It also
 * checks two inputs that stop the tool with exit code 1.
 */
using System.IO;
using Xunit;

namespace Tests
{
    public class Pdf2tiffTests
    {
        static Run Prepare()
        {
            Run run = new Run();
            Pdfs.Make(run.PathOf("in/a.pdf"), null, "Page one", "Page two", "Page three");
            return run;
        }

        [Fact]
        public void ConvertsEveryPageIntoOneGroup4Tiff()
        {
            // No /TIFFCompression is given, so each of the three pages is expected as Group 4 (4).
            Run run = Prepare().Program("pdf2tiff.exe", "/Source=in/a.pdf", "/Target=out", "/TIFFResolution=100");

            Assert.True(run.ExitCode == 0, run.Output);
            Assert.Equal(new[] { 4, 4, 4 }, Tiffs.Compressions(run.PathOf("out/a.tif")));
        }

        [Fact]
        public void WritesLzwForAPageRangeUnderTheOutputName()
        {
            // "%FILENAME:p.tif" has no leading switch sign, so Arguments keeps it whole as
            // /Output's value and the file becomes a:p.tif; pages 2 and 3 give two LZW (5)
            // directories.
            Run run = Prepare().Program("pdf2tiff.exe", "/Source=in/a.pdf", "/Target=out", "/Output", "%FILENAME:p.tif",
                "/TIFFCompression=LZW", "/TIFFResolution=100", "/startPage=2", "/endPage=3");

            Assert.True(run.ExitCode == 0, run.Output);
            Assert.Equal(new[] { 5, 5 }, Tiffs.Compressions(run.PathOf("out/a:p.tif")));
        }

        [Fact]
        public void ANonNumericResolutionStopsWithExitCodeOne()
        {
            Run run = Prepare().Program("pdf2tiff.exe", "/Source=in/a.pdf", "/Target=out", "/TIFFResolution=abc");

            Assert.Equal(1, run.ExitCode);
            // The bad resolution stops the run before the target folder is made.
            Assert.False(Directory.Exists(run.PathOf("out")));
        }

        [Fact]
        public void WithoutASourceStopsWithTheUsage()
        {
            Run run = Prepare().Program("pdf2tiff.exe", "/Target=out");

            Assert.Equal(1, run.ExitCode);
            Assert.Contains("Usage : pdf2tiff", run.Output);
        }
    }
}
