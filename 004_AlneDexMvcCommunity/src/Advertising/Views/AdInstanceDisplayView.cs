namespace AlneDex.Mvc.Community.Advertising.Views
{
	/// <summary>
    /// Summary description for AdInstanceDisplayView
	/// </summary>
	public class AdInstanceDisplayView : Generated.AdInstanceDisplayViewGenerated
	{
	}
}
