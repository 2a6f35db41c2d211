/*
 * Stand-in for Aspose.Words (paid, served by no registry here), a renderer that is not
 * rebuilt: it reads a .docx's text, its pages split at explicit page breaks, and writes each
 * page's text into a plain PDF. The binary formats (.doc, .wps) it does not read.
 */
using System.Collections.Generic;
using System.IO;
using System.Xml.Linq;

namespace Aspose.Words
{
	public class License : StandInLicense
	{
	}

	public enum SaveFormat
	{
		Pdf
	}

	public class Document
	{
		static readonly XNamespace w = "http://schemas.openxmlformats.org/wordprocessingml/2006/main";

		readonly List<List<string>> pages = new List<List<string>> { new List<string>() };

		/// <summary>
		/// Each paragraph of word/document.xml is a line; a w:br of type page starts a new page
		/// </summary>
		public Document(string fileName)
		{
			foreach (XElement paragraph in StandIn.Part(fileName, "word/document.xml").Descendants(w + "p"))
			{
				string line = "";
				foreach (XElement e in paragraph.Descendants())
				{
					if (e.Name == w + "t")
						line += e.Value;
					else if (e.Name == w + "br" && (string)e.Attribute(w + "type") == "page")
					{
						pages[pages.Count - 1].Add(line);
						line = "";
						pages.Add(new List<string>());
					}
				}
				pages[pages.Count - 1].Add(line);
			}
		}

		/// <summary>
		/// Writes a PDF page for each page; the options are kept, not acted on
		/// </summary>
		public void Save(Stream stream, Saving.PdfSaveOptions saveOptions)
		{
			StandIn.WritePdf(stream, pages);
		}
	}
}

namespace Aspose.Words.Saving
{
	public enum PdfCompliance
	{
		Pdf17
	}

	public enum PdfFontEmbeddingMode
	{
		EmbedAll
	}

	public enum PdfImageCompression
	{
		Jpeg
	}

	public enum PdfTextCompression
	{
		None
	}

	public class PdfSaveOptions
	{
		public PdfCompliance Compliance { get; set; }
		public bool CreateNoteHyperlinks { get; set; }
		public bool ExportDocumentStructure { get; set; }
		public PdfFontEmbeddingMode FontEmbeddingMode { get; set; }
		public PdfImageCompression ImageCompression { get; set; }
		public PdfTextCompression TextCompression { get; set; }
		public SaveFormat SaveFormat { get; set; }
	}
}
