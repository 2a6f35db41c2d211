/*
 * Runs setxmp.exe to copy a one-page PDF titled My Title while applying an XML directive file,
 * then reads the copy's Info dictionary and XMP packet with iTextSharp. The directive's type is
 * expected to be MAPINFO. Any other type, or a missing source, should end with exit code 1.
 */
using System.IO;
using System.Text;
using iTextSharp.text.pdf;
using Xunit;

namespace Tests
{
    public class SetxmpTests
    {
        /// <summary>
        /// The XML always carries the custom entry Project=Alpha and one rdf:Description; custom
        /// and description are appended after those fixed entries.
        /// </summary>
        static Run Prepare(string type, string custom = "", string description = "")
        {
            Run run = new Run();
            Pdfs.Make(run.PathOf("in/a.pdf"), "My Title", "Hello page");
            File.WriteAllText(run.PathOf("in/a.xml"),
                "<setxmp type=\"" + type + "\">\n" +
                "<custom name=\"Project\" value=\"Alpha\"/>\n" + custom +
                "<rdf:RDF xmlns:rdf=\"http://www.w3.org/1999/02/22-rdf-syntax-ns#\">\n" +
                "<rdf:Description rdf:about=\"\" xmlns:ex=\"http://example.com/ns/\"><ex:Tag>Blue</ex:Tag></rdf:Description>\n" + description +
                "</rdf:RDF>\n</setxmp>\n");
            return run;
        }

        [Fact]
        public void CopiesThePdfWithItsInfoAndXmpSetFromTheXmlFile()
        {
            Run run = Prepare("MAPINFO").Program("setxmp.exe", "/source=in/a.pdf", "/target=out", "/output=%FILENAME_x.pdf");

            Assert.True(run.ExitCode == 0, run.Output);
            PdfReader reader = new PdfReader(run.PathOf("out/a_x.pdf"));
            Assert.Equal("Alpha", reader.Info["Project"]);
            Assert.Equal("My Title", reader.Info["Title"]);
            string xmp = Encoding.UTF8.GetString(reader.Metadata);
            // The XMP must hold both the description from the XML file and the PDF's existing
            // title as an rdf:li item.
            Assert.Contains("<ex:Tag>Blue</ex:Tag>", xmp);
            Assert.Contains("<rdf:li>My Title</rdf:li>", xmp);
            reader.Close();
        }

        [Fact]
        public void ACustomEntryTakesTheInfoEntrysPlaceAndADescriptionMayHaveOneAttribute()
        {
            // A second custom entry named Title is expected to replace the PDF's title, and the
            // added description has no rdf:about attribute.
            Run run = Prepare("MAPINFO", "<custom name=\"Title\" value=\"New Title\"/>\n",
                "<rdf:Description xmlns:ey=\"http://example.com/ey/\"><ey:Tag>Red</ey:Tag></rdf:Description>\n")
                .Program("setxmp.exe", "/source", "in/a.pdf", "/target=out", "/output", "%FILENAME=x.pdf");

            Assert.True(run.ExitCode == 0, run.Output);
            PdfReader reader = new PdfReader(run.PathOf("out/a=x.pdf"));
            Assert.Equal("New Title", reader.Info["Title"]);
            Assert.Contains("<ey:Tag>Red</ey:Tag>", Encoding.UTF8.GetString(reader.Metadata));
            reader.Close();
        }

        [Fact]
        public void StopsWithExitCodeOneOnAMissingSourceOrAnUnknownDirective()
        {
            Assert.Equal(1, Prepare("MAPINFO").Program("setxmp.exe", "/target=out", "/output=x.pdf").ExitCode);

            Run run = Prepare("OTHER").Program("setxmp.exe", "/source=in/a.pdf", "/target=out", "/output=x.pdf");
            Assert.Equal(1, run.ExitCode);
            Assert.Contains("Invalid Directive Type OTHER", run.Output);
            Assert.False(File.Exists(run.PathOf("out/x.pdf")));
        }
    }
}
