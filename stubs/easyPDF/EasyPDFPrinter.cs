/*
 * Stand-in for the easyPDF 7 SDK's printer (Printer, its print jobs and their settings). The
 * SDK prints through its printer driver and the Office programs behind it, a renderer that is not
 * rebuilt: PrintOut writes a plain PDF that names the source file and the job's kind and lists
 * each setting the job was given as Name=Value.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace TORMENEX.easyPDF7.Interop.EasyPDFPrinter
{
	public class Printer
	{
		public string LicenseKey { get; set; }

		public PrintJob PrintJob { get { return new PrintJob(); } }
		public GenericPrintJob GenericPrintJob { get { return new GenericPrintJob(); } }
		public WordPrintJob WordPrintJob { get { return new WordPrintJob(); } }
		public WordPrintJobEx WordPrintJobEx { get { return new WordPrintJobEx(); } }
		public ExcelPrintJob ExcelPrintJob { get { return new ExcelPrintJob(); } }
		public PowerPointPrintJob PowerPointPrintJob { get { return new PowerPointPrintJob(); } }
		public IEPrintJob IEPrintJob { get { return new IEPrintJob(); } }
		public IEExtendedPrintJob IEExtendedPrintJob { get { return new IEExtendedPrintJob(); } }
		public OutlookPrintJob OutlookPrintJob { get { return new OutlookPrintJob(); } }
		public OpenOfficePrintJob OpenOfficePrintJob { get { return new OpenOfficePrintJob(); } }
		public VisioPrintJob VisioPrintJob { get { return new VisioPrintJob(); } }
	}

	/// <summary>
	/// Keeps each value it is given under the setting's name
	/// </summary>
	public class Setting
	{
		internal readonly SortedDictionary<string, object> Given = new SortedDictionary<string, object>();

		protected T Get<T>([CallerMemberName] string name = null)
		{
			object value;
			return Given.TryGetValue(name, out value) ? (T)value : default(T);
		}

		protected void Set(object value, [CallerMemberName] string name = null)
		{
			Given[name] = value;
		}
	}

	public class PDFSetting : Setting
	{
		public prnPdfAConformance StandardPdfAConformance { get { return Get<prnPdfAConformance>(); } set { Set(value); } }
		public prnPdfXConformance StandardPdfXConformance { get { return Get<prnPdfXConformance>(); } set { Set(value); } }
		public prnImageCompression ImageCompression { get { return Get<prnImageCompression>(); } set { Set(value); } }
		public bool ImageDownsizing { get { return Get<bool>(); } set { Set(value); } }
		public int ImageDownsizeResolution { get { return Get<int>(); } set { Set(value); } }
		public int ImageJPEGQuality { get { return Get<int>(); } set { Set(value); } }
		public bool FontEmbedAsType0 { get { return Get<bool>(); } set { Set(value); } }
		public prnFontEmbedding FontEmbedding { get { return Get<prnFontEmbedding>(); } set { Set(value); } }
		public prnFontSubstitution FontSubstitution { get { return Get<prnFontSubstitution>(); } set { Set(value); } }
	}

	public class IESetting : Setting
	{
		public bool DisableScriptDebugger { get { return Get<bool>(); } set { Set(value); } }
		public bool DisplayErrorDialogOnEveryError { get { return Get<bool>(); } set { Set(value); } }
		public bool PrintBGColor { get { return Get<bool>(); } set { Set(value); } }
		public string Footer { get { return Get<string>(); } set { Set(value); } }
		public string Header { get { return Get<string>(); } set { Set(value); } }
		public double MarginBottom { get { return Get<double>(); } set { Set(value); } }
		public double MarginTop { get { return Get<double>(); } set { Set(value); } }
		public double MarginLeft { get { return Get<double>(); } set { Set(value); } }
		public double MarginRight { get { return Get<double>(); } set { Set(value); } }

		public void Save()
		{
		}
	}

	public class IEExtendedSetting : Setting
	{
		public bool DisableScriptDebugger { get { return Get<bool>(); } set { Set(value); } }
		public bool DisplayErrorDialogOnEveryError { get { return Get<bool>(); } set { Set(value); } }

		public void Save()
		{
		}
	}

	public class PrintJob : Setting
	{
		readonly PDFSetting pdfSetting = new PDFSetting();

		public PDFSetting PDFSetting { get { return pdfSetting; } }
		public prnOfficePreference OfficePreference { get { return Get<prnOfficePreference>(); } set { Set(value); } }
		public int FileConversionTimeout { get { return Get<int>(); } set { Set(value); } }
		public prnConversionResult ConversionResult { get; private set; }
		public string ConversionResultMessage { get; private set; }
		public string PrinterResultMessage { get; private set; }

		/// <summary>
		/// The settings that PrintOut lists, the job's own first
		/// </summary>
		protected virtual IEnumerable<Setting> Settings()
		{
			return new Setting[] { this, PDFSetting };
		}

		public void PrintOut(string InputFileName, string OutputFileName)
		{
			FileInfo source = new FileInfo(InputFileName);
			if (!source.Exists || source.Length == 0)
			{
				ConversionResult = prnConversionResult.PRN_CR_OPEN_DOC;
				ConversionResultMessage = "Cannot open the document: " + source.Name;
				PrinterResultMessage = "Conversion failed";
				// prnResult.PRN_R_CONVERSION_FAILED
				throw new COMException("Conversion failed", -2147155958);
			}

			Document doc = new Document(PageSize.A4);
			PdfWriter.GetInstance(doc, new FileStream(OutputFileName, FileMode.Create));
			doc.Open();
			doc.Add(new Paragraph("Source: " + source.Name));
			doc.Add(new Paragraph("Print job: " + GetType().Name));
			foreach (Setting setting in Settings())
				foreach (KeyValuePair<string, object> given in setting.Given)
					doc.Add(new Paragraph(given.Key + "=" + given.Value));
			doc.Close();
			ConversionResult = prnConversionResult.PRN_CR_SUCCESS;
			ConversionResultMessage = "";
			PrinterResultMessage = "";
		}
	}

	public class GenericPrintJob : PrintJob
	{
	}

	public class OpenOfficePrintJob : PrintJob
	{
	}

	/// <summary>
	/// The page layout that the Word and Excel jobs share
	/// </summary>
	public class PageLayoutPrintJob : PrintJob
	{
		public string DocumentPassword { get { return Get<string>(); } set { Set(value); } }
		public prnPaperOrientation PaperOrientation { get { return Get<prnPaperOrientation>(); } set { Set(value); } }
		public prnMsoPaperSize PaperSize { get { return Get<prnMsoPaperSize>(); } set { Set(value); } }
		public double MarginBottom { get { return Get<double>(); } set { Set(value); } }
		public double MarginTop { get { return Get<double>(); } set { Set(value); } }
		public double MarginLeft { get { return Get<double>(); } set { Set(value); } }
		public double MarginRight { get { return Get<double>(); } set { Set(value); } }
	}

	public class WordPrintJob : PageLayoutPrintJob
	{
		public string BookmarkDepth { get { return Get<string>(); } set { Set(value); } }
		public bool ConvertHyperlinks { get { return Get<bool>(); } set { Set(value); } }
		public double PageHeight { get { return Get<double>(); } set { Set(value); } }
		public double PageWidth { get { return Get<double>(); } set { Set(value); } }
		public bool ConvertBookmarks { get { return Get<bool>(); } set { Set(value); } }
	}

	public class WordPrintJobEx : PageLayoutPrintJob
	{
		public bool ConvertHyperlinks { get { return Get<bool>(); } set { Set(value); } }
		public double PageHeight { get { return Get<double>(); } set { Set(value); } }
		public double PageWidth { get { return Get<double>(); } set { Set(value); } }
		public prnBookmarks ConvertBookmarks { get { return Get<prnBookmarks>(); } set { Set(value); } }
		public bool IncludeDocumentMarkups { get { return Get<bool>(); } set { Set(value); } }
	}

	public class ExcelPrintJob : PageLayoutPrintJob
	{
		public bool PrintAllSheets { get { return Get<bool>(); } set { Set(value); } }
	}

	public class PowerPointPrintJob : PrintJob
	{
		public prnPpColorType PrintColorType { get { return Get<prnPpColorType>(); } set { Set(value); } }
		public int QueueWaitTimeout { get { return Get<int>(); } set { Set(value); } }
	}

	public class VisioPrintJob : PrintJob
	{
		public int PrintScale { get { return Get<int>(); } set { Set(value); } }
	}

	public class OutlookPrintJob : PrintJob
	{
		public bool ConvertAttachments { get { return Get<bool>(); } set { Set(value); } }
	}

	public class IEPrintJob : PrintJob
	{
		readonly IESetting ieSetting = new IESetting();

		public IESetting IESetting { get { return ieSetting; } }

		protected override IEnumerable<Setting> Settings()
		{
			return new Setting[] { this, PDFSetting, IESetting };
		}
	}

	public class IEExtendedPrintJob : PrintJob
	{
		readonly IEExtendedSetting ieExtendedSetting = new IEExtendedSetting();

		public IEExtendedSetting IEExtendedSetting { get { return ieExtendedSetting; } }

		protected override IEnumerable<Setting> Settings()
		{
			return new Setting[] { this, PDFSetting, IEExtendedSetting };
		}
	}
}
