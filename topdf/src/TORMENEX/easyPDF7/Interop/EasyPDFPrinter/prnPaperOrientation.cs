/*
 * Declares the paper orientation enum: portrait is 0 and landscape is 1, so an unset field of this
 * type means portrait.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace TORMENEX.easyPDF7.Interop.EasyPDFPrinter
{
	[TypeIdentifier("ea8a1e91-64a1-4ddf-bbc5-f89f169d432b", "TORMENEX.easyPDF7.Interop.EasyPDFPrinter.prnPaperOrientation")]
	[Guid("36184CA5-EE18-4449-AA5C-1E3FDD475749")]
	public enum prnPaperOrientation
	{
		PRN_PAPER_ORIENT_PORTRAIT,
		PRN_PAPER_ORIENT_LANDSCAPE
	}
}
