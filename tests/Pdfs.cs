using System.Collections.Generic;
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
        /// The lines of text that each page shows in a standard font, a line ending in a newline.
        /// </summary>
        public static List<string> Pages(string path)
        {
            PdfReader reader = new PdfReader(path);
            List<string> pages = new List<string>();
            for (int i = 1; i <= reader.NumberOfPages; i++)
            {
                string content = Encoding.ASCII.GetString(reader.GetPageContent(i));
                // a page imported from another PDF shows its text through a form XObject
                PdfDictionary forms = reader.GetPageN(i).GetAsDict(PdfName.Resources).GetAsDict(PdfName.Xobject);
                if (forms != null)
                    foreach (PdfName name in forms.Keys)
                        content += Encoding.ASCII.GetString(PdfReader.GetStreamBytes((PrStream)PdfReader.GetPdfObject(forms.Get(name))));
                string lines = "";
                foreach (Match shown in Regex.Matches(content, @"\((.*)\)\s*Tj"))
                    lines += shown.Groups[1].Value + "\n";
                pages.Add(lines);
            }
            reader.Close();
            return pages;
        }
    }
}
