/*
 * Stand-in for Aspose.Slides (paid, served by no registry here), a renderer that is not
 * rebuilt: it reads a .pptx's slides and writes each chosen slide's text into a plain PDF
 * page. The binary formats (.ppt, .dps) it does not read.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Linq;

namespace Aspose.Slides
{
	public class License : StandInLicense
	{
	}

	public class Slide
	{
		public bool Hidden { get; set; }
		internal List<string> Lines = new List<string>();
	}

	public class Presentation : IDisposable
	{
		static readonly XNamespace a = "http://schemas.openxmlformats.org/drawingml/2006/main";

		public List<Slide> Slides { get; } = new List<Slide>();

		/// <summary>
		/// The slides ppt/slides/slideN.xml in the order of N; each a:p is a line, and a slide
		/// whose show is 0 is hidden
		/// </summary>
		public Presentation(string file)
		{
			foreach (XDocument xml in StandIn.NumberedParts(file, "ppt/slides"))
			{
				Slide slide = new Slide { Hidden = (string)xml.Root.Attribute("show") == "0" };
				foreach (XElement paragraph in xml.Descendants(a + "p"))
				{
					string line = "";
					foreach (XElement text in paragraph.Descendants(a + "t")) line += text.Value;
					slide.Lines.Add(line);
				}
				Slides.Add(slide);
			}
		}

		/// <summary>
		/// Writes a PDF page for each listed slide (numbers count from 1) that is not hidden
		/// </summary>
		public void Save(Stream stream, int[] slides, Export.SaveFormat format)
		{
			List<List<string>> pages = new List<List<string>>();
			foreach (int number in slides)
				if (!Slides[number - 1].Hidden) pages.Add(Slides[number - 1].Lines);
			StandIn.WritePdf(stream, pages);
		}

		public void Dispose()
		{
		}
	}
}

namespace Aspose.Slides.Export
{
	public enum SaveFormat
	{
		Pdf
	}
}
