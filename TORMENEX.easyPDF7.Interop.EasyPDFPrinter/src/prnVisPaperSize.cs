/*
 * Codes for twelve VIS paper sizes, numbered consecutively from letter at zero through E at
 * eleven; every value is given explicitly, so reordering the members leaves each code unchanged.
 */
namespace TORMENEX.easyPDF7.Interop.EasyPDFPrinter
{
	using System.Runtime.InteropServices;

	[GuidAttribute("F1829043-7933-4766-A182-75DDC623EF8A")]
	public enum prnVisPaperSize
	{
		PRN_VIS_PAPER_LETTER = 0,
		PRN_VIS_PAPER_LEGAL = 1,
		PRN_VIS_PAPER_A3 = 2,
		PRN_VIS_PAPER_A4 = 3,
		PRN_VIS_PAPER_A5 = 4,
		PRN_VIS_PAPER_B4 = 5,
		PRN_VIS_PAPER_B5 = 6,
		PRN_VIS_PAPER_FOLIO = 7,
		PRN_VIS_PAPER_NOTE = 8,
		PRN_VIS_PAPER_C = 9,
		PRN_VIS_PAPER_D = 10,
		PRN_VIS_PAPER_E = 11,
	}
}
