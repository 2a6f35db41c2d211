/*
 * Declares the font embedding choices as an enum whose members map to 0, 1 and 2, so reordering
 * the members changes their numbers.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace TORMENEX.easyPDF7.Interop.EasyPDFPrinter
{
	[Guid("E8F2C99B-01F8-4188-926E-E5E2C52F7481")]
	[TypeIdentifier("ea8a1e91-64a1-4ddf-bbc5-f89f169d432b", "TORMENEX.easyPDF7.Interop.EasyPDFPrinter.prnFontEmbedding")]
	public enum prnFontEmbedding
	{
		PRN_FONT_EMBED_NONE,
		PRN_FONT_EMBED_SUBSET,
		PRN_FONT_EMBED_FULLSET
	}
}
