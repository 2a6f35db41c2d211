/*
 * PDF/X conformance codes with explicit values, so code 3 comes directly after 1 and no member has
 * value 2.
 */
namespace TORMENEX.easyPDF7.Interop.EasyPDFPrinter
{
	using System.Runtime.InteropServices;

	[GuidAttribute("78DB8DDD-B232-4D61-BD6A-43D552505BDA")]
	public enum prnPdfXConformance
	{
		PRN_PDFX_CONFORM_NONE = 0,
		PRN_PDFX_CONFORM_1A = 1,
		PRN_PDFX_CONFORM_3 = 3,
	}
}
