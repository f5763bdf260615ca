using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Services.Community.Contracts.Advertising;

namespace AlneDex.Mvc.Community.Advertising.Models
{
    /// <summary>
    /// AdInstanceByCampaignSearchOrderParam Value Node Collection
    /// This file is auto generated and any changes will be overwritten
    /// </summary>
    [Serializable]
	public class AdInstanceByCampaignSearchOrderParamValueNodeCollection : PrimitiveValueNodeCollectionBase<AdInstanceByCampaignSearchOrderParamValueNode, AdInstanceByCampaignSearchOrderParamDataContract?>
	{
	} // AdInstanceByCampaignSearchOrderParamValueNodeCollection class
} // namespace
