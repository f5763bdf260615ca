namespace AlneDex.Mvc.Community.Advertising.Views
{
	/// <summary>
    /// Summary description for AdInstanceManagementView
	/// </summary>
	public class AdInstanceManagementView : Generated.AdInstanceManagementViewGenerated
	{
	}
}
