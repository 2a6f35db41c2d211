/*
 * Declares the code page choices with explicit negative values from -1 to -4; for example, UTF8 is
 * -3, and no member has the value 0.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace TORMENEX.easyPDF7.Interop.EasyPDFProcessor
{
	[Guid("3A30B3DF-D4AB-4E28-9FA0-1B5837A4724A")]
	[TypeIdentifier("cce51f13-59d1-4e99-8187-ac1c2852691b", "TORMENEX.easyPDF7.Interop.EasyPDFProcessor.prcCodePage")]
	public enum prcCodePage
	{
		PRC_CP_SYSTEM_DEFAULT = -1,
		PRC_CP_UTF7 = -2,
		PRC_CP_UTF8 = -3,
		PRC_CP_UNICODE = -4
	}
}
