using System;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Advertising.Models
{	
    /// <summary>
    /// AdInstanceByCampaignIndexedSearchQueryResultSet Model Collection.
    /// Any changes made here will be preserved
    /// </summary>
    [Serializable]
    public class AdInstanceByCampaignIndexedSearchQueryResultSetModelCollection
		: Generated.AdInstanceByCampaignIndexedSearchQueryResultSetModelCollectionGenerated
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public AdInstanceByCampaignIndexedSearchQueryResultSetModelCollection()
        {
	    }
	}
}
