/*
 * Stand-in for Aspose.Pdf (paid, served by no registry here): its page work is handed on to
 * iTextSharp (read, import pages, blank pages, save).
 */
using System;
using System.Collections.Generic;
using System.IO;
using iTextSharp.text.pdf;

namespace Aspose.Pdf
{
	public class License : StandInLicense
	{
	}

	/// <summary>
	/// A page of a PDF that was read, or a blank page
	/// </summary>
	public class Page
	{
		internal PdfReader Reader;
		internal int Number;
	}

	public class PageCollection
	{
		readonly List<Page> pages = new List<Page>();

		public int Count
		{
			get { return pages.Count; }
		}

		/// <summary>
		/// Pages count from 1
		/// </summary>
		public Page this[int number]
		{
			get { return pages[number - 1]; }
		}

		public void Add(Page page)
		{
			pages.Add(page);
		}

		public void Add(PageCollection pages)
		{
			this.pages.AddRange(pages.pages);
		}

		/// <summary>
		/// Adds a blank page and gives it
		/// </summary>
		public Page Add()
		{
			Page page = new Page();
			pages.Add(page);
			return page;
		}
	}

	public class Document : IDisposable
	{
		readonly PdfReader reader;

		public PageCollection Pages { get; } = new PageCollection();

		public Document()
		{
		}

		/// <summary>
		/// Reads the whole stream from its start, wherever it stands
		/// </summary>
		public Document(Stream input)
		{
			MemoryStream copy = new MemoryStream();
			input.Position = 0;
			input.CopyTo(copy);
			reader = new PdfReader(copy.ToArray());
			for (int i = 1; i <= reader.NumberOfPages; i++)
				Pages.Add(new Page { Reader = reader, Number = i });
		}

		public void Save(string outputFileName)
		{
			iTextSharp.text.Document doc = new iTextSharp.text.Document();
			PdfWriter writer = PdfWriter.GetInstance(doc, new FileStream(outputFileName, FileMode.Create));
			for (int i = 1; i <= Pages.Count; i++)
			{
				Page page = Pages[i];
				doc.SetPageSize(page.Reader == null ? iTextSharp.text.PageSize.A4 : page.Reader.GetPageSize(page.Number));
				if (i == 1) doc.Open(); else doc.NewPage();
				writer.PageEmpty = false;
				if (page.Reader != null)
					writer.DirectContent.AddTemplate(writer.GetImportedPage(page.Reader, page.Number), 0, 0);
			}
			doc.Close();
		}

		public void FreeMemory()
		{
		}

		public void Dispose()
		{
			if (reader != null) reader.Close();
		}
	}
}
