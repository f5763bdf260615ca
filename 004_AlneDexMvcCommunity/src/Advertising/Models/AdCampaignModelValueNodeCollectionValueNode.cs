using AlneDex.Mvc.Community.Advertising.Models.Generated;

namespace AlneDex.Mvc.Community.Advertising.Models
{
	using System;

	/// <summary>
	/// Type which transforms a list of AdCampaignModelValueNode into a node
	/// </summary>
	[Serializable]
	public class AdCampaignModelValueNodeCollectionValueNode : AdCampaignModelValueNodeCollectionValueNodeGenerated
	{
	}
}
