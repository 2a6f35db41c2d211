/*
 * Declares the enum of bookmark sources a printer setting can take; its members carry the implicit
 * values 0, 1 and 2 in declaration order.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace TORMENEX.easyPDF7.Interop.EasyPDFPrinter
{
	[TypeIdentifier("ea8a1e91-64a1-4ddf-bbc5-f89f169d432b", "TORMENEX.easyPDF7.Interop.EasyPDFPrinter.prnBookmarks")]
	[Guid("873791A2-CC29-4562-BDC5-DEB371DACEFF")]
	public enum prnBookmarks
	{
		PRN_BOOKMARKS_NONE,
		PRN_BOOKMARKS_FROM_HEADINGS,
		PRN_BOOKMARKS_FROM_BOOKMARKS
	}
}
