namespace AlneDex.Mvc.Community.Advertising.Models.Generated
{
	using System;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;

	/// <summary>
	/// Type which transforms a list of AdCampaignModel into a node
	/// </summary>
	[Serializable]
	public abstract class AdCampaignModelCollectionGenerated : NodeBase<AdCampaignModel>
	{
	}
}
