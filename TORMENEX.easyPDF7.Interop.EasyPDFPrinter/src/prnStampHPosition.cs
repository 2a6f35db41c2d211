/*
 * Horizontal stamp placement codes: left at zero, center at one, right at two.
 */
namespace TORMENEX.easyPDF7.Interop.EasyPDFPrinter
{
	using System.Runtime.InteropServices;

	[GuidAttribute("25B202F9-B548-435E-B84B-EC5F1D42A059")]
	public enum prnStampHPosition
	{
		PRN_STAMP_HPOS_LEFT = 0,
		PRN_STAMP_HPOS_CENTER = 1,
		PRN_STAMP_HPOS_RIGHT = 2,
	}
}
