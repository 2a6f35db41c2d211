/*
 * Drives topdf.exe over a folder of input files and inspects what it writes. For documents, the
 * tool's PDF lists the chosen print job and its settings as text, which Printed collects. For
 * PDFs, the /Operation switch produces a TIFF or UTF-16 text instead. The tests also cover
 * per-file failures with /ContinueOnError and /ErrorFolder, runs that halt with exit code 1, and
 * linearization checked by an external qpdf.
 */
using System.IO;
using Xunit;

namespace Tests
{
    public class TopdfTests
    {
        /// <summary>
        /// Each input holds only a line of text, not a real document, so the extension alone
        /// decides how it is handled.
        /// </summary>
        static Run Prepare(params string[] names)
        {
            Run run = new Run();
            Directory.CreateDirectory(run.PathOf("in"));
            foreach (string name in names)
                File.WriteAllText(run.PathOf("in/" + name), "content of " + name);
            return run;
        }

        /// <summary>
        /// The print job's kind that the stand-in's PDF names, and the settings it lists.
        /// </summary>
        static string Printed(Run run, string name)
        {
            // Joins the shown lines of every page, so a Contains check finds a line on any page.
            return string.Concat(Pdfs.Pages(run.PathOf("out/" + name)));
        }

        [Fact]
        public void ConvertsByTheFilesPrintJobWithTheGivenSettings()
        {
            // /TargetFolder and /Output take their values from the next argument, and /pdfa with
            // no value is stored as true, which the settings list as
            // StandardPdfAConformance=PRN_PDFA_CONFORM_1B_TC1.
            Run run = Prepare("a.docx").Program("topdf.exe", "/Source=in/*.*", "/TargetFolder", "out", "/Output", "%FILENAME=v2.pdf",
                "/PaperSize=PRN_MSO_PAPER_A4", "/pdfa", "/ImageCompression=PRN_IMAGE_COMPRESS_ZIP", "/FontEmbedding=PRN_FONT_EMBED_FULLSET");

            Assert.True(run.ExitCode == 0, run.Output);
            string printed = Printed(run, "a=v2.pdf");
            Assert.Contains("Source: a.docx", printed);
            Assert.Contains("Print job: WordPrintJobEx", printed);
            Assert.Contains("PaperSize=PRN_MSO_PAPER_A4", printed);
            Assert.Contains("StandardPdfAConformance=PRN_PDFA_CONFORM_1B_TC1", printed);
            Assert.Contains("ImageCompression=PRN_IMAGE_COMPRESS_ZIP", printed);
            Assert.Contains("FontEmbedding=PRN_FONT_EMBED_FULLSET", printed);
        }

        [Fact]
        public void PicksThePrintJobByExtensionAndRefusesExcludedAndExtensionlessFiles()
        {
            Run run = Prepare("a.doc", "b.xlsx", "c.pptx", "d.html", "e.mht", "f.msg", "g.odt", "h.vsd",
                "i.txt", "j.pub", "k.sxw", "l.xyz", "m.exe", "noext")
                .Program("topdf.exe", "/Source=in/*.*", "/TargetFolder=out", "/ContinueOnError=true", "/Output=%FILENAME%EXT.pdf");

            Assert.True(run.ExitCode == 0, run.Output);
            // The trailing newline tells WordPrintJob for .doc apart from the WordPrintJobEx that
            // .docx gets.
            Assert.Contains("Print job: WordPrintJob\n", Printed(run, "a.doc.pdf"));
            Assert.Contains("Print job: ExcelPrintJob", Printed(run, "b.xlsx.pdf"));
            Assert.Contains("Print job: PowerPointPrintJob", Printed(run, "c.pptx.pdf"));
            Assert.Contains("Print job: IEPrintJob", Printed(run, "d.html.pdf"));
            Assert.Contains("Print job: IEExtendedPrintJob", Printed(run, "e.mht.pdf"));
            Assert.Contains("Print job: OutlookPrintJob", Printed(run, "f.msg.pdf"));
            Assert.Contains("Print job: OpenOfficePrintJob", Printed(run, "g.odt.pdf"));
            Assert.Contains("Print job: VisioPrintJob", Printed(run, "h.vsd.pdf"));
            Assert.Contains("Print job: GenericPrintJob", Printed(run, "i.txt.pdf"));
            // .pub and .sxw are checked by the Office preference they set rather than by a job
            // name.
            Assert.Contains("OfficePreference=PRN_MSOFFICE_NATIVE_PDF", Printed(run, "j.pub.pdf"));
            Assert.Contains("OfficePreference=PRN_OPENOFFICE_NATIVE_PDF", Printed(run, "k.sxw.pdf"));
            string auto = Printed(run, "l.xyz.pdf");
            // An unknown extension such as .xyz falls to the base PrintJob, with no Office
            // preference line.
            Assert.Contains("Print job: PrintJob\n", auto);
            Assert.DoesNotContain("OfficePreference", auto);
            // Fourteen inputs give twelve PDFs: m.exe is refused for its excluded extension and
            // noext for having none.
            Assert.Equal(12, Directory.GetFiles(run.PathOf("out")).Length);
            Assert.Contains("File Has Excluded Extension", run.Output);
            Assert.Contains("File Has No Extension", run.Output);
        }

        [Fact]
        public void MovesAFailedFileIntoTheErrorFolderAndGoesOn()
        {
            Run run = Prepare("a.docx");
            // An empty .docx cannot be opened; with /ContinueOnError it is moved, not copied, into
            // err, and a.docx still converts.
            File.WriteAllText(run.PathOf("in/b.docx"), "");
            run.Program("topdf.exe", "/Source=in/*.docx", "/TargetFolder=out", "/ContinueOnError=true", "/ErrorFolder=err");

            Assert.True(run.ExitCode == 0, run.Output);
            Assert.Contains("Cannot open the document: b.docx", run.Output);
            Assert.True(File.Exists(run.PathOf("err/b.docx")), run.Output);
            Assert.False(File.Exists(run.PathOf("in/b.docx")));
            Assert.True(File.Exists(run.PathOf("out/a.pdf")));
        }

        [Fact]
        public void AFailedOutlookConversionPrintsTheSystemReportAndHalts()
        {
            Run run = Prepare();
            // /ContinueOnError is not set, so this single failure halts the run with exit code 1.
            File.WriteAllText(run.PathOf("in/c.msg"), "");
            run.Program("topdf.exe", "/Source=in/c.msg", "/TargetFolder=out");

            Assert.Equal(1, run.ExitCode);
            Assert.Contains("Your job was aborted", run.Output);
            // The lowercase "version" occurs only in GetSystemInfo's messages for a system without
            // Outlook 2010, so this pattern expects that branch.
            Assert.Matches("Your OS version Is Windows .* (32|64) bits", run.Output);
            Assert.Contains("Halting as /ContinueOnError is false or not set.", run.Output);
        }

        [Fact]
        public void WebOptimizeLinearizesTheOutput()
        {
            Run run = Prepare("a.docx").Program("topdf.exe", "/Source=in/a.docx", "/TargetFolder=out", "/weboptimize");

            Assert.True(run.ExitCode == 0, run.Output);
            // qpdf is started directly, not through mono; exit code 0 means the file passed its
            // linearization check.
            Run check = new Run().Tool("qpdf", "--check-linearization", run.PathOf("out/a.pdf"));
            Assert.True(check.ExitCode == 0, check.Output);
        }

        [Fact]
        public void TurnsAPdfIntoATiffOrText()
        {
            Run run = new Run();
            Pdfs.Make(run.PathOf("in/a.pdf"), null, "Alpha one", "Beta two");
            run.Program("topdf.exe", "/Source=in/a.pdf", "/TargetFolder=out", "/Operation=pdftotiff", "/TIFFCompression=LZW", "/TIFFResolution=100", "/Output=%FILENAME.tif");
            Assert.True(run.ExitCode == 0, run.Output);
            Assert.Equal(new[] { 5, 5 }, Tiffs.Compressions(run.PathOf("out/a.tif")));

            // The same Run is reused, so ExitCode and Output now belong to this second launch.
            run.Program("topdf.exe", "/Source=in/a.pdf", "/TargetFolder=out", "/Operation=extracttext", "/Output=%FILENAME.txt");
            Assert.True(run.ExitCode == 0, run.Output);
            Assert.Matches("Alpha one\\s*Beta two", File.ReadAllText(run.PathOf("out/a.txt"), System.Text.Encoding.Unicode));
        }

        [Fact]
        public void WithoutATargetFolderTheTiffAndTheTextGoBesideTheSourceAndLeaveItWhole()
        {
            Run run = new Run();
            Pdfs.Make(run.PathOf("in/a.pdf"), null, "Alpha one");
            byte[] source = File.ReadAllBytes(run.PathOf("in/a.pdf"));
            // Without /TargetFolder or /TIFFCompression, the TIFF is written into in/ as a.tif
            // using Group 4.
            run.Program("topdf.exe", "/Source=in/a.pdf", "/Operation=pdftotiff", "/TIFFResolution=100");
            Assert.True(run.ExitCode == 0, run.Output);
            Assert.Equal(new[] { 4 }, Tiffs.Compressions(run.PathOf("in/a.tif")));

            run.Program("topdf.exe", "/Source=in/a.pdf", "/Operation=extracttext");
            Assert.True(run.ExitCode == 0, run.Output);
            Assert.Contains("Alpha one", File.ReadAllText(run.PathOf("in/a.txt"), System.Text.Encoding.Unicode));
            // Both operations must leave the source PDF byte for byte as it was.
            Assert.Equal(source, File.ReadAllBytes(run.PathOf("in/a.pdf")));
        }

        [Fact]
        public void AFailedTextExtractionIsReportedAndStopsTheRun()
        {
            // Here a.pdf is the plain text that Prepare writes, so extraction fails and the run
            // stops with exit code 1.
            Run run = Prepare("a.pdf").Program("topdf.exe", "/Source=in/a.pdf", "/TargetFolder=out", "/Operation=extracttext");

            Assert.Equal(1, run.ExitCode);
            Assert.Contains("ERROR: ", run.Output);
        }

        [Fact]
        public void LicenseInfoExitsWithOne()
        {
            Run run = Prepare("a.docx").Program("topdf.exe", "/LicenseInfo", "/Source=in/a.docx", "/TargetFolder=out");

            Assert.Equal(1, run.ExitCode);
            // /LicenseInfo ends the run before any target folder is created.
            Assert.False(Directory.Exists(run.PathOf("out")));
        }
    }
}
