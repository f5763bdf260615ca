/*
 * A serializable value node holding an AdCampaignEditModel; the parameterless constructor leaves
 * it without a value, while the other passes the model to the base.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.Advertising.Models;
using AlneDex.Mvc.Community.Advertising.Models.Generated;
using AlneDex.Services.Community.Contracts.Advertising;
using System;

namespace AlneDex.Mvc.Community.Advertising.Models
{
	[Serializable]
	public class AdCampaignEditModelValueNode : AdCampaignEditModelValueNodeGenerated
	{
		public AdCampaignEditModelValueNode()
		{

		}

		public AdCampaignEditModelValueNode(AdCampaignEditModel value)
			:base(value)
		{

		}
	}
}
