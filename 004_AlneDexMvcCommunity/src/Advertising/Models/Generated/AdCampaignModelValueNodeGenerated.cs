namespace AlneDex.Mvc.Community.Advertising.Models.Generated
{
	using System;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;

	/// <summary>
	/// Value node class for a type AdCampaign
	/// </summary>
	[Serializable]
	public abstract class AdCampaignModelValueNodeGenerated : MVCEntityModelValueNodeBase<AdCampaignModel>
	{
		/// <summary>
		/// Default Node constructor
		/// </summary>
		public AdCampaignModelValueNodeGenerated()
		{
		}

		/// <summary>
		/// Default constructor that sets the wrapped value.
		/// </summary>
		/// <param name="value">AdCampaignModel that is wrapped by the node.</param>
		public AdCampaignModelValueNodeGenerated(AdCampaignModel value)
			: base(value)
		{}
	}
}
