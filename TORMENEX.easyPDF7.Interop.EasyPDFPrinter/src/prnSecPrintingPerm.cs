/*
 * Printing permission codes: full at zero, none at one, and low-resolution only at two.
 */
namespace TORMENEX.easyPDF7.Interop.EasyPDFPrinter
{
	using System.Runtime.InteropServices;

	[GuidAttribute("B7FB835B-26B4-4D0C-8A8B-CA4E65E3D486")]
	public enum prnSecPrintingPerm
	{
		PRN_SEC_PRINT_PERM_FULL = 0,
		PRN_SEC_PRINT_PERM_NONE = 1,
		PRN_SEC_PRINT_PERM_LOWRES = 2,
	}
}
