/*
 * Integer codes for whether handout slots fill horizontally first (zero) or vertically first.
 */
namespace TORMENEX.easyPDF7.Interop.EasyPDFPrinter
{
	using System.Runtime.InteropServices;

	[GuidAttribute("A6D4E609-9AB2-4B7C-A841-021253BAF138")]
	public enum prnPpHandoutOrder
	{
		PRN_PP_HANDOUT_HORIZONTAL_FIRST = 0,
		PRN_PP_HANDOUT_VERTICAL_FIRST = 1,
	}
}
