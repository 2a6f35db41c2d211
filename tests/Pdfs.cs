using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace Tests
{
    /// <summary>
    /// Writes and reads the PDFs the tests use.
    /// </summary>
    static class Pdfs
    {
        public static void Make(string path, string title, params string[] pages)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            Document doc = new Document(PageSize.A4);
            PdfWriter.GetInstance(doc, new FileStream(path, FileMode.Create));
            if (title != null) doc.AddTitle(title);
            doc.Open();
            for (int i = 0; i < pages.Length; i++)
            {
                if (i > 0) doc.NewPage();
                doc.Add(new Paragraph(pages[i]));
            }
            doc.Close();
        }

        /// <summary>
        /// The lines of text that the PDF's pages show in a standard font.
        /// </summary>
        public static string Lines(string path)
        {
            PdfReader reader = new PdfReader(path);
            string lines = "";
            for (int i = 1; i <= reader.NumberOfPages; i++)
                foreach (Match shown in Regex.Matches(Encoding.ASCII.GetString(reader.GetPageContent(i)), @"\((.*)\)\s*Tj"))
                    lines += shown.Groups[1].Value + "\n";
            reader.Close();
            return lines;
        }
    }
}
