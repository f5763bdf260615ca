using AlneDex.Mvc.Community.Advertising.Models.Generated;

namespace AlneDex.Mvc.Community.Advertising.Models
{
	using System;

	/// <summary>
	/// Type which transforms a list of AdCampaignModel into a node
	/// </summary>
	[Serializable]
	public class AdCampaignModelCollection : AdCampaignModelCollectionGenerated
	{
	}
}
