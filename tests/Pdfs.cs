using System.Collections.Generic;
using System.IO;
using System.Text;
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
        /// The content stream of each page, where text in a standard font stands as it is.
        /// </summary>
        public static List<string> Pages(string path)
        {
            PdfReader reader = new PdfReader(path);
            List<string> pages = new List<string>();
            for (int i = 1; i <= reader.NumberOfPages; i++)
                pages.Add(Encoding.ASCII.GetString(reader.GetPageContent(i)));
            reader.Close();
            return pages;
        }
    }
}
