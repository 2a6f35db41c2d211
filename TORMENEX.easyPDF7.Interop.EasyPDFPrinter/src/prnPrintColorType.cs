/*
 * Color or grayscale print choice, where zero selects color and one grayscale.
 */
namespace TORMENEX.easyPDF7.Interop.EasyPDFPrinter
{
	using System.Runtime.InteropServices;

	[GuidAttribute("88935F10-CE0F-48BB-BC82-E70BC53513E5")]
	public enum prnPrintColorType
	{
		PRN_PRINT_COLOR_COLOR = 0,
		PRN_PRINT_COLOR_GRAYSCALE = 1,
	}
}
