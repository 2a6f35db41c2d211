/*
 * Integer codes for default (zero), inline or balloon display of revisions in printed output.
 */
namespace TORMENEX.easyPDF7.Interop.EasyPDFPrinter
{
	using System.Runtime.InteropServices;

	[GuidAttribute("FA5D93F8-B078-4E64-9D6B-69A769D7E520")]
	public enum prnRevisionMode
	{
		PRN_DEFAULT_REVISION = 0,
		PRN_INLINE_REVISION = 1,
		PRN_BALLOON_REVISION = 2,
	}
}
