/*
 * Integer codes for printing graphics at low resolution (zero), at high resolution, or not at all.
 */
namespace TORMENEX.easyPDF7.Interop.EasyPDFPrinter
{
	using System.Runtime.InteropServices;

	[GuidAttribute("A3DCCB63-BB43-4C9E-B9E8-294E5516C242")]
	public enum prnPbPrintGraphics
	{
		PRN_PB_PRINT_GRAPHICS_LOWRES = 0,
		PRN_PB_PRINT_GRAPHICS_HIGHRES = 1,
		PRN_PB_PRINT_GRAPHICS_NONE = 2,
	}
}
