/*
 * Stand-in for the Aspose.Words, .Cells, .Slides and .Pdf libraries (paid, served by no
 * registry here): what the four share.
 */
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Xml.Linq;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace Aspose
{
	/// <summary>
	/// The libraries' License: this stand-in holds no licence and refuses every file
	/// </summary>
	public abstract class StandInLicense
	{
		public void SetLicense(string licenseName)
		{
			throw new InvalidDataException("The license is not valid: " + licenseName);
		}
	}

	static class StandIn
	{
		/// <summary>
		/// One part of an Office Open XML package; a file that is no such package throws
		/// </summary>
		public static XDocument Part(string path, string partName)
		{
			using (ZipArchive package = ZipFile.OpenRead(path))
			{
				ZipArchiveEntry entry = package.GetEntry(partName);
				if (entry == null) throw new InvalidDataException("No " + partName + " in " + path);
				using (Stream part = entry.Open()) return XDocument.Load(part);
			}
		}

		/// <summary>
		/// The parts in the folder, in the order of the number their names end with
		/// </summary>
		public static List<XDocument> NumberedParts(string path, string folder)
		{
			List<ZipArchiveEntry> entries = new List<ZipArchiveEntry>();
			using (ZipArchive package = ZipFile.OpenRead(path))
			{
				foreach (ZipArchiveEntry entry in package.Entries)
					if (Path.GetDirectoryName(entry.FullName).Replace('\\', '/') == folder && entry.Name.EndsWith(".xml"))
						entries.Add(entry);
				entries.Sort((a, b) => Number(a.Name).CompareTo(Number(b.Name)));
				List<XDocument> parts = new List<XDocument>();
				foreach (ZipArchiveEntry entry in entries)
					using (Stream part = entry.Open()) parts.Add(XDocument.Load(part));
				return parts;
			}
		}

		static int Number(string name)
		{
			string digits = "";
			foreach (char c in Path.GetFileNameWithoutExtension(name)) if (char.IsDigit(c)) digits += c;
			return digits == "" ? 0 : int.Parse(digits);
		}

		/// <summary>
		/// Writes a PDF page for each list of lines, in a standard font; the stream stays open
		/// </summary>
		public static void WritePdf(Stream stream, IEnumerable<List<string>> pages)
		{
			Document doc = new Document(PageSize.A4);
			PdfWriter writer = PdfWriter.GetInstance(doc, stream);
			writer.CloseStream = false;
			doc.Open();
			bool first = true;
			foreach (List<string> lines in pages)
			{
				if (!first) doc.NewPage();
				first = false;
				writer.PageEmpty = false;
				foreach (string line in lines) doc.Add(new Paragraph(line));
			}
			doc.Close();
		}
	}
}
