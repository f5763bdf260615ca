namespace AlneDex.Mvc.Community.Advertising.Views
{
	/// <summary>
    /// Summary description for AdCampaignManagementView
	/// </summary>
	public class AdCampaignManagementView : Generated.AdCampaignManagementViewGenerated
	{
	}
}
