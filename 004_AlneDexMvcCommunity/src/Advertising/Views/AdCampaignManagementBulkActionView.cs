namespace AlneDex.Mvc.Community.Advertising.Views
{
	/// <summary>
    /// Summary description for AdCampaignManagementBulkActionView
	/// </summary>
	public class AdCampaignManagementBulkActionView : Generated.AdCampaignManagementBulkActionViewGenerated
	{
	}
}
