/*
 * Codes choosing direct (zero) or extended (one) IE printing.
 */
namespace TORMENEX.easyPDF7.Interop.EasyPDFPrinter
{
	using System.Runtime.InteropServices;

	[GuidAttribute("DE4895BD-E265-41AD-9518-B0212E7A3228")]
	public enum prnWebBrowserPreference
	{
		PRN_IE_DIRECT_PRINT = 0,
		PRN_IE_EXTENDED_PRINT = 1,
	}
}
