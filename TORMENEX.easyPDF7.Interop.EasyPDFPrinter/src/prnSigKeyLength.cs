/*
 * Signature key length choice; the values are indexes (0 and 1), not bit counts.
 */
namespace TORMENEX.easyPDF7.Interop.EasyPDFPrinter
{
	using System.Runtime.InteropServices;

	[GuidAttribute("9894ED66-B3CE-4B8D-9BFF-52BC47FD2E45")]
	public enum prnSigKeyLength
	{
		PRN_SIG_KEYLEN_1024 = 0,
		PRN_SIG_KEYLEN_2048 = 1,
	}
}
