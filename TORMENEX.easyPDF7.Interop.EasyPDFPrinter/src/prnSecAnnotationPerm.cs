/*
 * Annotation permission codes: full at zero, none at one, and form-only at two.
 */
namespace TORMENEX.easyPDF7.Interop.EasyPDFPrinter
{
	using System.Runtime.InteropServices;

	[GuidAttribute("FBFAE7A7-44A4-420F-9999-724AF0E89725")]
	public enum prnSecAnnotationPerm
	{
		PRN_SEC_ANNOT_PERM_FULL = 0,
		PRN_SEC_ANNOT_PERM_NONE = 1,
		PRN_SEC_ANNOT_PERM_FORM = 2,
	}
}
