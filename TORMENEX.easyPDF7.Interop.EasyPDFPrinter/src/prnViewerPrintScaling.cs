/*
 * Viewer print scaling codes: default at zero, none at one.
 */
namespace TORMENEX.easyPDF7.Interop.EasyPDFPrinter
{
	using System.Runtime.InteropServices;

	[GuidAttribute("BAABCAE4-918B-4EFF-B518-9257C5883572")]
	public enum prnViewerPrintScaling
	{
		PRN_VIEWER_PRINT_SCALING_DEFAULT = 0,
		PRN_VIEWER_PRINT_SCALING_NONE = 1,
	}
}
