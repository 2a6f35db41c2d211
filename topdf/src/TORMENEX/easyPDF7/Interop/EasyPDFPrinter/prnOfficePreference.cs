/*
 * Declares the enum of routes for printing office documents; its four members take the values 0 to
 * 3, and this type's default value is the direct-print member.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace TORMENEX.easyPDF7.Interop.EasyPDFPrinter
{
	[Guid("0A24C349-037B-41D4-98FE-72B3FA159340")]
	[TypeIdentifier("ea8a1e91-64a1-4ddf-bbc5-f89f169d432b", "TORMENEX.easyPDF7.Interop.EasyPDFPrinter.prnOfficePreference")]
	public enum prnOfficePreference
	{
		PRN_MSOFFICE_DIRECT_PRINT,
		PRN_MSOFFICE_EXTENDED_PRINT,
		PRN_MSOFFICE_NATIVE_PDF,
		PRN_OPENOFFICE_NATIVE_PDF
	}
}
