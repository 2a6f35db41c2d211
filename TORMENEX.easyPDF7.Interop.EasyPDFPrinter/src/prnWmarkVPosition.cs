/*
 * Vertical watermark placement codes: top at zero, center at one, bottom at two.
 */
namespace TORMENEX.easyPDF7.Interop.EasyPDFPrinter
{
	using System.Runtime.InteropServices;

	[GuidAttribute("0BF5211F-D0A3-4450-8926-EF2A7A39C393")]
	public enum prnWmarkVPosition
	{
		PRN_WMARK_VPOS_TOP = 0,
		PRN_WMARK_VPOS_CENTER = 1,
		PRN_WMARK_VPOS_BOTTOM = 2,
	}
}
