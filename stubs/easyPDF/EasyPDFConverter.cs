/*
 * Stand-in for the easyPDF 7 SDK's converter (PDFConverter, PDF2Image): PDF to TIFF through
 * Ghostscript.
 */
using System;
using System.Collections.Generic;

namespace TORMENEX.easyPDF7.Interop.EasyPDFConverter
{
	public class PDFConverter
	{
		public string LicenseKey { get; set; }

		public PDF2Image PDF2Image
		{
			get { return new PDF2Image(); }
		}
	}

	public class PDF2Image : IPDF2Image
	{
		public cnvImageFormat ImageFormat { get; set; }
		public int ImageResolution { get; set; } = 300;
		public bool TiffMultiPage { get; set; }
		public cnvTiffCompression TiffCompression { get; set; }
		public int PageConversionTimeout { get; set; }
		public int FileConversionTimeout { get; set; }

		/// <summary>
		/// Writes the pages From to To (counted from 1; -1 or "" is the whole document) as one
		/// multi-page TIFF, Group 4 or LZW
		/// </summary>
		public void Convert(string InputFileName, string OutputFileName, object Password = null, object From = null, object To = null)
		{
			List<string> args = new List<string> { "-q", "-dNOPAUSE", "-dBATCH", "-dSAFER" };
			args.Add("-sDEVICE=" + (TiffCompression == cnvTiffCompression.CNV_TIFF_COMPRESSION_LZW ? "tifflzw" : "tiffg4"));
			args.Add("-r" + ImageResolution);
			int page;
			if (int.TryParse(System.Convert.ToString(From), out page) && page > 0) args.Add("-dFirstPage=" + page);
			if (int.TryParse(System.Convert.ToString(To), out page) && page > 0) args.Add("-dLastPage=" + page);
			if (!string.IsNullOrEmpty(Password as string)) args.Add("-sPDFPassword=" + Password);
			args.Add("-sOutputFile=" + ExternalTool.NativePath(OutputFileName));
			args.Add(ExternalTool.NativePath(InputFileName));
			ExternalTool.Run("gs", args.ToArray());
		}
	}
}
