namespace AlneDex.Mvc.Community.Advertising.Views
{
	/// <summary>
    /// Summary description for AdInstanceEditView
	/// </summary>
	public class AdInstanceEditView : Generated.AdInstanceEditViewGenerated
	{
	}
}
