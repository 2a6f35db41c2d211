/*
 * Integer codes choosing color (zero), grayscale or black-and-white printing in the PP settings.
 */
namespace TORMENEX.easyPDF7.Interop.EasyPDFPrinter
{
	using System.Runtime.InteropServices;

	[GuidAttribute("695ADB76-D993-439B-B2D3-AFEA902A8965")]
	public enum prnPpColorType
	{
		PRN_PP_PRINT_COLOR = 0,
		PRN_PP_PRINT_GRAYSCALE = 1,
		PRN_PP_PRINT_BLACK_AND_WHITE = 2,
	}
}
