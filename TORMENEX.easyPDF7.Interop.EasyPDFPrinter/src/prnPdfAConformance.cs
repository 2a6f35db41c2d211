/*
 * PDF/A conformance codes, tagged with a fixed COM GUID: none at zero, then two 1B levels.
 */
namespace TORMENEX.easyPDF7.Interop.EasyPDFPrinter
{
	using System.Runtime.InteropServices;

	[GuidAttribute("FBD05501-4E76-40B9-818F-103E4804DC14")]
	public enum prnPdfAConformance
	{
		PRN_PDFA_CONFORM_NONE = 0,
		PRN_PDFA_CONFORM_1B = 1,
		PRN_PDFA_CONFORM_1B_TC1 = 2,
	}
}
