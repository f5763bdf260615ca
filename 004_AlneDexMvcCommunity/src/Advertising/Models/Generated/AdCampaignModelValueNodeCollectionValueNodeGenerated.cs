namespace AlneDex.Mvc.Community.Advertising.Models.Generated
{
	using System;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;

	/// <summary>
	/// Type which transforms a list of AdCampaignModelValueNode into a node
	/// </summary>
	[Serializable]
	public abstract class AdCampaignModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<AdCampaignModelValueNode, AdCampaignModel>
	{
	}
}
