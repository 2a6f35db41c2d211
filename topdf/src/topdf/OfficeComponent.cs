/*
 * Declares an enum naming four office applications, numbered 0 to 3.
 */
namespace topdf
{
	public enum OfficeComponent
	{
		Word,
		Excel,
		PowerPoint,
		Outlook
	}
}
