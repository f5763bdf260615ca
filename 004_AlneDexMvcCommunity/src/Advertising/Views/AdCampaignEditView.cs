namespace AlneDex.Mvc.Community.Advertising.Views
{
	/// <summary>
    /// Summary description for AdCampaignEditView
	/// </summary>
	public class AdCampaignEditView : Generated.AdCampaignEditViewGenerated
	{
	}
}
