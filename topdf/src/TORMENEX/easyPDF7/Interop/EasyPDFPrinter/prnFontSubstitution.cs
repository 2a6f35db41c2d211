/*
 * Declares the font substitution modes as an enum: NONE is 0, TABLE is 1 and PDF is 2, and values
 * pass as these numbers.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace TORMENEX.easyPDF7.Interop.EasyPDFPrinter
{
	[Guid("15F59207-8E31-4069-89F7-5E1F7E8C10D8")]
	[TypeIdentifier("ea8a1e91-64a1-4ddf-bbc5-f89f169d432b", "TORMENEX.easyPDF7.Interop.EasyPDFPrinter.prnFontSubstitution")]
	public enum prnFontSubstitution
	{
		PRN_FONT_SUBST_NONE,
		PRN_FONT_SUBST_TABLE,
		PRN_FONT_SUBST_PDF
	}
}
