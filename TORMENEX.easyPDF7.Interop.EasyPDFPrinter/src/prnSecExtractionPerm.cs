/*
 * Content extraction permission codes: full at zero, none at one, and accessibility-only at two.
 */
namespace TORMENEX.easyPDF7.Interop.EasyPDFPrinter
{
	using System.Runtime.InteropServices;

	[GuidAttribute("49F5DC4C-642B-426F-B002-9098B93FC24C")]
	public enum prnSecExtractionPerm
	{
		PRN_SEC_EXTR_PERM_FULL = 0,
		PRN_SEC_EXTR_PERM_NONE = 1,
		PRN_SEC_EXTR_PERM_ACCESSIBILITY = 2,
	}
}
