/*
 * Watermark alignment codes: left at zero, center at one, right at two.
 */
namespace TORMENEX.easyPDF7.Interop.EasyPDFPrinter
{
	using System.Runtime.InteropServices;

	[GuidAttribute("8370136F-C559-4B1A-8471-AA4E70763523")]
	public enum prnWmarkAlignment
	{
		PRN_WMARK_ALIGN_LEFT = 0,
		PRN_WMARK_ALIGN_CENTER = 1,
		PRN_WMARK_ALIGN_RIGHT = 2,
	}
}
