namespace AlneDex.Mvc.Community.Advertising.Views
{
	/// <summary>
    /// Summary description for AdInstanceManagementBulkActionView
	/// </summary>
	public class AdInstanceManagementBulkActionView : Generated.AdInstanceManagementBulkActionViewGenerated
	{
	}
}
