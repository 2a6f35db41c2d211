/*
 * Declares the image compression modes as an enum: JPEG is 0, ZIP is 1 and JPEG2K is 2, so this
 * type's default value is JPEG.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace TORMENEX.easyPDF7.Interop.EasyPDFPrinter
{
	[Guid("6B2EEDCC-17A4-4307-9B96-9B3F8C0A00E5")]
	[TypeIdentifier("ea8a1e91-64a1-4ddf-bbc5-f89f169d432b", "TORMENEX.easyPDF7.Interop.EasyPDFPrinter.prnImageCompression")]
	public enum prnImageCompression
	{
		PRN_IMAGE_COMPRESS_JPEG,
		PRN_IMAGE_COMPRESS_ZIP,
		PRN_IMAGE_COMPRESS_JPEG2K
	}
}
