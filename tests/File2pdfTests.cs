/*
 * Runs the ToPdf converter directly on small Office packages written by Packages.Make, then reads
 * each PDF page's text with Pdfs.Pages to check which pages came out and in what order. A
 * conversion that writes a PDF is expected to set intResult to 1. A missing or non-zip input is
 * expected to give 0 and leave no PDF. One test runs file2pdf.exe through mono instead, and the
 * last checks GetPage's page-number parsing on its own.
 */
using System.Collections.Generic;
using System.IO;
using topdf;
using Xunit;

namespace Tests
{
    public class File2pdfTests
    {
        /// <summary>
        /// xUnit creates a new class instance for each test, so every test gets its own fresh Run
        /// folder and can reuse names like a.docx.
        /// </summary>
        readonly Run run = new Run();

        [Fact]
        public void ConvertsTheDocxPagesOfTheRangeInItsOrder()
        {
            string paragraph = "<w:p><w:r><w:t>{0}</w:t></w:r></w:p>";
            // A paragraph holding only a page break splits the body, so this document has three
            // pages.
            string pageBreak = "<w:p><w:r><w:br w:type=\"page\"/></w:r></w:p>";
            Packages.Make(run.PathOf("a.docx"), "word/document.xml",
                "<w:document " + Packages.Word + "><w:body>" + string.Format(paragraph, "Page one") + pageBreak +
                string.Format(paragraph, "Page two") + pageBreak + string.Format(paragraph, "Page three") + "</w:body></w:document>");

            // "3,1" asks for page three and then page one, so the PDF should hold two pages in
            // that order.
            Assert.Equal(1, new ToPdf(run.PathOf("a.docx"), run.PathOf("a.pdf"), "3,1").intResult);
            List<string> pages = Pdfs.Pages(run.PathOf("a.pdf"));
            Assert.Equal(2, pages.Count);
            Assert.Contains("Page three", pages[0]);
            Assert.Contains("Page one", pages[1]);
        }

        [Fact]
        public void ConvertsTheEvenSheetsOfAnXlsx()
        {
            // Four sheets with the second one hidden; "%2" picks positions 2 and 4, so the hidden
            // sheet is still expected in the output.
            Packages.Make(run.PathOf("b.xlsx"), "xl/workbook.xml",
                "<workbook " + Packages.Sheet + "><sheets><sheet name=\"First\"/><sheet name=\"Second\" state=\"hidden\"/>" +
                "<sheet name=\"Third\"/><sheet name=\"Fourth\"/></sheets></workbook>");

            Assert.Equal(1, new ToPdf(run.PathOf("b.xlsx"), run.PathOf("b.pdf"), "%2").intResult);
            Assert.Equal(new[] { "Second\n", "Fourth\n" }, Pdfs.Pages(run.PathOf("b.pdf")));
        }

        [Fact]
        public void ConvertsTheChosenSlidesOfAPptxEvenWhenHidden()
        {
            // The {0} slot adds an attribute to the slide root; slide three gets show="0", which
            // marks it hidden.
            string slide = "<p:sld xmlns:p=\"http://schemas.openxmlformats.org/presentationml/2006/main\" " + Packages.Drawing + "{0}><a:p><a:r><a:t>{1}</a:t></a:r></a:p></p:sld>";
            Packages.Make(run.PathOf("c.pptx"),
                "ppt/slides/slide1.xml", string.Format(slide, "", "Slide one"),
                "ppt/slides/slide2.xml", string.Format(slide, "", "Slide two"),
                "ppt/slides/slide3.xml", string.Format(slide, " show=\"0\"", "Slide three"));

            Assert.Equal(1, new ToPdf(run.PathOf("c.pptx"), run.PathOf("c.pdf"), "3,1").intResult);
            Assert.Equal(new[] { "Slide three\n", "Slide one\n" }, Pdfs.Pages(run.PathOf("c.pdf")));
        }

        [Fact]
        public void GivesZeroForAMissingOrUnreadableFile()
        {
            Assert.Equal(0, new ToPdf(run.PathOf("missing.docx"), run.PathOf("m.pdf"), "").intResult);

            // Plain text is not a zip package, so reading it fails even though the name ends in
            // .doc.
            File.WriteAllText(run.PathOf("old.doc"), "not a package");
            Assert.Equal(0, new ToPdf(run.PathOf("old.doc"), run.PathOf("old.pdf"), "").intResult);
            Assert.False(File.Exists(run.PathOf("old.pdf")));
        }

        [Fact]
        public void TheCommandLineRefusesForWantOfALicence()
        {
            Packages.Make(run.PathOf("a.docx"), "word/document.xml", "<w:document " + Packages.Word + "><w:body/></w:document>");
            run.Program("file2pdf.exe", "file2pdf", "a.docx", "a.pdf");

            // The refusal still exits with 0, so only the message and the absent PDF show that it
            // happened.
            Assert.Equal(0, run.ExitCode);
            Assert.Contains("The license is not valid", run.Output);
            Assert.False(File.Exists(run.PathOf("a.pdf")));
        }

        [Fact]
        public void GetPageReadsOddEvenListsAndRanges()
        {
            Assert.Equal(new[] { 1, 3, 5 }, ToPdf.GetPage("%1", 5));
            Assert.Equal(new[] { 2, 4 }, ToPdf.GetPage("%2", 5));
            // Per these expectations, list order and duplicates are kept, a reversed range such as
            // 7-5 comes out ascending, an open start such as -3 runs from 1, and numbers outside
            // the page count such as 9 and 0 are dropped.
            Assert.Equal(new[] { 3, 1, 2, 2 }, ToPdf.GetPage("3,1,2,2", 5));
            Assert.Equal(new[] { 2, 5, 6, 7 }, ToPdf.GetPage("2,7-5", 7));
            Assert.Equal(new[] { 1, 2, 3 }, ToPdf.GetPage("-3", 7));
            Assert.Equal(new[] { 4, 1, 2, 3 }, ToPdf.GetPage("9,4,0,3-", 4));
            // Unparseable and empty selections fall back to every page.
            Assert.Equal(new[] { 1, 2, 3 }, ToPdf.GetPage("abc", 3));
            Assert.Equal(new[] { 1, 2 }, ToPdf.GetPage("", 2));
        }
    }
}
