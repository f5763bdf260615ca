using AlneDex.Mvc.Community.Advertising.Models.Generated;

namespace AlneDex.Mvc.Community.Advertising.Models
{
	using System;
	
	/// <summary>
	/// Value node class for a type AdCampaign
	/// </summary>
	[Serializable]
	public class AdCampaignModelValueNode : AdCampaignModelValueNodeGenerated
	{
		/// <summary>
		/// Default Node constructor
		/// </summary>
		public AdCampaignModelValueNode()
			: base()
		{}

		/// <summary>
		/// Default constructor that sets the wrapped value.
		/// </summary>
		/// <param name="value">AdCampaignModel that is wrapped by the node.</param>
		public AdCampaignModelValueNode(AdCampaignModel value)
			: base(value)
		{}
	}
}
