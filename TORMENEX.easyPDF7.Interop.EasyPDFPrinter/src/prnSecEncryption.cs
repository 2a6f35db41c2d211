/*
 * Encryption strength codes: 40-bit at zero and 128-bit at one.
 */
namespace TORMENEX.easyPDF7.Interop.EasyPDFPrinter
{
	using System.Runtime.InteropServices;

	[GuidAttribute("44290A06-B638-4EC4-AC58-531587AF326F")]
	public enum prnSecEncryption
	{
		PRN_SEC_ENCRYPT_40BITS = 0,
		PRN_SEC_ENCRYPT_128BITS = 1,
	}
}
