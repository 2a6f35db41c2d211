/*
 * Vertical stamp placement codes: top at zero, center at one, bottom at two.
 */
namespace TORMENEX.easyPDF7.Interop.EasyPDFPrinter
{
	using System.Runtime.InteropServices;

	[GuidAttribute("CD5BA7BD-28D0-4F31-822F-D9D3E5A34A52")]
	public enum prnStampVPosition
	{
		PRN_STAMP_VPOS_TOP = 0,
		PRN_STAMP_VPOS_CENTER = 1,
		PRN_STAMP_VPOS_BOTTOM = 2,
	}
}
