namespace AlneDex.Mvc.Community.Advertising.Views
{
	/// <summary>
    /// Summary description for AdCampaignDisplayView
	/// </summary>
	public class AdCampaignDisplayView : Generated.AdCampaignDisplayViewGenerated
	{
	}
}
