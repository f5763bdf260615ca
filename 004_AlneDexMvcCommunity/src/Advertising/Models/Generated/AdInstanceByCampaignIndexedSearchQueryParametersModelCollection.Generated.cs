using System;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Advertising.Models.Generated
{
    using AlneDex.Mvc.Community.Advertising.Models;	    
    /// <summary>
    /// AdInstanceByCampaignIndexedSearchQueryParameters Model Collection Base Class.
    /// This file is auto generated and any changes will be overwritten
    /// </summary>
    [Serializable]
    public abstract class AdInstanceByCampaignIndexedSearchQueryParametersModelCollectionGenerated
	    : NodeBase<AdInstanceByCampaignIndexedSearchQueryParametersModel>
    {
    }
}
