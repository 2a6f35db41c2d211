/*
 * Codes placing a stamp at the top (zero) or bottom of the z-order.
 */
namespace TORMENEX.easyPDF7.Interop.EasyPDFPrinter
{
	using System.Runtime.InteropServices;

	[GuidAttribute("7A7A2439-50E1-448D-B8E3-A890033D418E")]
	public enum prnStampZOrder
	{
		PRN_STAMP_ZORDER_TOP = 0,
		PRN_STAMP_ZORDER_BOTTOM = 1,
	}
}
