/*
 * Codes placing a watermark at the top (zero) or bottom of the z-order.
 */
namespace TORMENEX.easyPDF7.Interop.EasyPDFPrinter
{
	using System.Runtime.InteropServices;

	[GuidAttribute("0DBC6CDD-8630-4E2F-8E6F-AA2A8B9987C5")]
	public enum prnWmarkZOrder
	{
		PRN_WMARK_ZORDER_TOP = 0,
		PRN_WMARK_ZORDER_BOTTOM = 1,
	}
}
