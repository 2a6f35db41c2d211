/*
 * Viewer panel codes: zero shows no panel, while one through four select bookmark, pages, layers
 * and attachments in that order.
 */
namespace TORMENEX.easyPDF7.Interop.EasyPDFPrinter
{
	using System.Runtime.InteropServices;

	[GuidAttribute("0F79FA64-2787-4E96-88F7-AAA33F493D96")]
	public enum prnViewerPanel
	{
		PRN_VIEWER_PANEL_NONE = 0,
		PRN_VIEWER_PANEL_BOOKMARK = 1,
		PRN_VIEWER_PANEL_PAGES = 2,
		PRN_VIEWER_PANEL_LAYERS = 3,
		PRN_VIEWER_PANEL_ATTACHMENTS = 4,
	}
}
