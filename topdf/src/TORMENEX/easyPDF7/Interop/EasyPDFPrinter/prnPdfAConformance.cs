/*
 * Declares the PDF/A conformance levels as an enum: NONE is 0, so a default value means no
 * conformance, 1B is 1 and 1B_TC1 is 2.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace TORMENEX.easyPDF7.Interop.EasyPDFPrinter
{
	[TypeIdentifier("ea8a1e91-64a1-4ddf-bbc5-f89f169d432b", "TORMENEX.easyPDF7.Interop.EasyPDFPrinter.prnPdfAConformance")]
	[Guid("FBD05501-4E76-40B9-818F-103E4804DC14")]
	public enum prnPdfAConformance
	{
		PRN_PDFA_CONFORM_NONE,
		PRN_PDFA_CONFORM_1B,
		PRN_PDFA_CONFORM_1B_TC1
	}
}
