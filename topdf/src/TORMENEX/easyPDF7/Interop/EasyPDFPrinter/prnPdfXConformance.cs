/*
 * Declares the PDF/X conformance levels with explicit numbers: NONE is 0, 1A is 1 and 3 is 3, so
 * the value 2 names no member.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace TORMENEX.easyPDF7.Interop.EasyPDFPrinter
{
	[Guid("78DB8DDD-B232-4D61-BD6A-43D552505BDA")]
	[TypeIdentifier("ea8a1e91-64a1-4ddf-bbc5-f89f169d432b", "TORMENEX.easyPDF7.Interop.EasyPDFPrinter.prnPdfXConformance")]
	public enum prnPdfXConformance
	{
		PRN_PDFX_CONFORM_NONE,
		PRN_PDFX_CONFORM_1A = 1,
		PRN_PDFX_CONFORM_3 = 3
	}
}
