/*
 * Stand-in for the licence manager (IsLicense50.IsLicenseMgrClass), a licence server: it
 * refuses every key.
 */
namespace IsLicense50
{
	public class IsLicenseMgrClass
	{
		/// <summary>
		/// The status bit that topdf reads as an invalid key
		/// </summary>
		const int Invalid = 8;

		public void DefineProduct(int productID, string productName, int majorVersion, int minorVersion, string productCode, string productGuid)
		{
		}

		public string ValidateLicense(string key)
		{
			return "The licence key is not valid";
		}

		public int GetStatus()
		{
			return Invalid;
		}
	}
}
