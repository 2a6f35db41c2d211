/*
 * User group codes, rising from unknown at zero through guests, users and power users to
 * administrators at four.
 */
namespace TORMENEX.easyPDF7.Interop.EasyPDFPrinter
{
	using System.Runtime.InteropServices;

	[GuidAttribute("704C7D7A-E619-4E99-84D3-D4A63D7D1671")]
	public enum prnUserGroup
	{
		PRN_GROUP_UNKNOWN = 0,
		PRN_GROUP_GUESTS = 1,
		PRN_GROUP_USERS = 2,
		PRN_GROUP_POWER_USERS = 3,
		PRN_GROUP_ADMINISTRATORS = 4,
	}
}
