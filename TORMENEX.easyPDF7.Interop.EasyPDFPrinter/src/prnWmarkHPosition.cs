/*
 * Horizontal watermark placement codes: left at zero, center at one, right at two.
 */
namespace TORMENEX.easyPDF7.Interop.EasyPDFPrinter
{
	using System.Runtime.InteropServices;

	[GuidAttribute("D2DD0E27-A4DA-49D3-B926-46E26C185F41")]
	public enum prnWmarkHPosition
	{
		PRN_WMARK_HPOS_LEFT = 0,
		PRN_WMARK_HPOS_CENTER = 1,
		PRN_WMARK_HPOS_RIGHT = 2,
	}
}
