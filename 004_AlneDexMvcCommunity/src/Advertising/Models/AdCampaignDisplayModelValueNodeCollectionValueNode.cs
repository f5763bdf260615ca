/*
 * A concrete collection value node of AdCampaignDisplayModelValueNode items over
 * AdCampaignDisplayModel, adding only a public parameterless constructor over the protected
 * constructor of its generated base.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using AlneDex.Mvc.Community.Advertising.Models.Generated;
using AlneDex.Services.Community.Contracts.Advertising;

namespace AlneDex.Mvc.Community.Advertising.Models
{
	[Serializable]
	public class AdCampaignDisplayModelValueNodeCollectionValueNode : AdCampaignDisplayModelValueNodeCollectionValueNodeGenerated
	{
		public AdCampaignDisplayModelValueNodeCollectionValueNode()
		{
		}
	}
}
