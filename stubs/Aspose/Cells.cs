/*
 * Stand-in for Aspose.Cells (paid, served by no registry here), a renderer that is not
 * rebuilt: it reads a .xlsx's sheets and writes a plain PDF page naming each visible sheet.
 * The binary formats (.xls, .et) it does not read.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Linq;

namespace Aspose.Cells
{
	public class License : StandInLicense
	{
	}

	public enum SaveFormat
	{
		Pdf
	}

	public class Worksheet
	{
		public string Name { get; set; }
		public bool IsVisible { get; set; }
	}

	public class Workbook : IDisposable
	{
		static readonly XNamespace main = "http://schemas.openxmlformats.org/spreadsheetml/2006/main";

		public List<Worksheet> Worksheets { get; } = new List<Worksheet>();

		/// <summary>
		/// The sheets of xl/workbook.xml in order; one whose state is hidden or veryHidden is not visible
		/// </summary>
		public Workbook(string file)
		{
			foreach (XElement sheet in StandIn.Part(file, "xl/workbook.xml").Descendants(main + "sheet"))
				Worksheets.Add(new Worksheet { Name = (string)sheet.Attribute("name"), IsVisible = sheet.Attribute("state") == null || (string)sheet.Attribute("state") == "visible" });
		}

		/// <summary>
		/// Writes a PDF page for each visible sheet, naming it
		/// </summary>
		public void Save(Stream stream, PdfSaveOptions saveOptions)
		{
			List<List<string>> pages = new List<List<string>>();
			foreach (Worksheet sheet in Worksheets)
				if (sheet.IsVisible) pages.Add(new List<string> { sheet.Name });
			StandIn.WritePdf(stream, pages);
		}

		public void Dispose()
		{
		}
	}

	public class PdfSaveOptions
	{
		public PdfSaveOptions(SaveFormat saveFormat)
		{
		}

		public bool OnePagePerSheet { get; set; }
		public Rendering.PdfOptimizationType OptimizationType { get; set; }
		public bool AllColumnsInOnePagePerSheet { get; set; }
	}
}

namespace Aspose.Cells.Rendering
{
	public enum PdfOptimizationType
	{
		Standard
	}
}
