/*
 * A concrete, empty collection type for display models whose behaviour comes entirely from
 * AdCampaignDisplayModelCollectionGenerated, a NodeBase over AdCampaignDisplayModel.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Services.Community.Contracts.Advertising;
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using AlneDex.Mvc.Community.Advertising.Models.Generated;

namespace AlneDex.Mvc.Community.Advertising.Models
{
	[Serializable]
	public class AdCampaignDisplayModelCollection : AdCampaignDisplayModelCollectionGenerated
	{

	}
}
