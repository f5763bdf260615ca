using System;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Advertising.Models
{	
    /// <summary>
    /// AdInstanceByCampaignIndexedSearchQueryParameters Model Value Node Collection.
    /// Any changes made here will be preserved
    /// </summary>
    [Serializable]
    public class AdInstanceByCampaignIndexedSearchQueryParametersModelValueNodeCollectionValueNode
		: Generated.AdInstanceByCampaignIndexedSearchQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public AdInstanceByCampaignIndexedSearchQueryParametersModelValueNodeCollectionValueNode()
        {
	    }
	}
}
