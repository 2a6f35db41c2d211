/*
 * Stand-in for the easyPDF 7 SDK's loader: creates the SDK's objects by ProgID.
 */
using System.Runtime.InteropServices;

namespace TORMENEX.easyPDF7.Interop.EasyPDFLoader
{
	public class Loader
	{
		public string LicenseKey { get; set; }

		public object LoadObject(string progID)
		{
			if (progID == "easyPDF.Printer.7")
				return new EasyPDFPrinter.Printer();
			// REGDB_E_CLASSNOTREG, as for a class that is not registered
			throw new COMException("Class not registered: " + progID, unchecked((int)0x80040154));
		}
	}
}
