/*
 * Declares the page color modes as an enum: color is 0, grayscale is 1 and black and white is 2,
 * which makes color this type's default.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace TORMENEX.easyPDF7.Interop.EasyPDFPrinter
{
	[Guid("695ADB76-D993-439B-B2D3-AFEA902A8965")]
	[TypeIdentifier("ea8a1e91-64a1-4ddf-bbc5-f89f169d432b", "TORMENEX.easyPDF7.Interop.EasyPDFPrinter.prnPpColorType")]
	public enum prnPpColorType
	{
		PRN_PP_PRINT_COLOR,
		PRN_PP_PRINT_GRAYSCALE,
		PRN_PP_PRINT_BLACK_AND_WHITE
	}
}
