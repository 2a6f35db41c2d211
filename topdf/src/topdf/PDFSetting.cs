namespace topdf
{
	using TORMENEX.easyPDF7.Interop.EasyPDFPrinter;

	partial class topdf
	{
		/// <summary>
		/// Hands the image, font and timeout settings that the config file or the command line
		/// set to the print job and its PDFSetting
		/// </summary>
		static void PDFSetting(PrintJob oPrintJob)
		{
			if (ImageCompressionIsSet == true) oPrintJob.PDFSetting.ImageCompression = ImageCompression;
			if (ImageDownsizing == true) oPrintJob.PDFSetting.ImageDownsizing = true;
			if (ImageDownsizeResolution != -1) oPrintJob.PDFSetting.ImageDownsizeResolution = ImageDownsizeResolution;
			if (ImageJPEGQuality != -1) oPrintJob.PDFSetting.ImageJPEGQuality = ImageJPEGQuality;
			if (FontEmbedAsType0 == true) oPrintJob.PDFSetting.FontEmbedAsType0 = true;
			if (FontEmbeddingIsSet == true) oPrintJob.PDFSetting.FontEmbedding = FontEmbedding;
			if (FontSubstitutionIsSet == true) oPrintJob.PDFSetting.FontSubstitution = FontSubstitution;
			if (FileConversionTimeout != -1) oPrintJob.FileConversionTimeout = FileConversionTimeout;
		}
	}
}
