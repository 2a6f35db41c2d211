/*
 * Modification permission codes: full at zero, none at one, and assembly-only at two.
 */
namespace TORMENEX.easyPDF7.Interop.EasyPDFPrinter
{
	using System.Runtime.InteropServices;

	[GuidAttribute("A427D94E-BB10-4138-87B5-0905B5D29256")]
	public enum prnSecModificationPerm
	{
		PRN_SEC_MODIFY_PERM_FULL = 0,
		PRN_SEC_MODIFY_PERM_NONE = 1,
		PRN_SEC_MODIFY_PERM_ASSEMBLY = 2,
	}
}
