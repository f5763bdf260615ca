using System;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

#region Namespaces And Usings
namespace AlneDex.Mvc.Community.Advertising.Models
{
	/// <summary>
    /// AdInstanceByCampaignIndexedSearchQueryResultSet Model.
    /// Any changes made here will be preserved
    /// </summary>
    [Serializable]
    public class AdInstanceByCampaignIndexedSearchQueryResultSetModel
	    : Generated.AdInstanceByCampaignIndexedSearchQueryResultSetModelGenerated
    {
		/// <summary>
        /// Default constructor
        /// </summary>
        public AdInstanceByCampaignIndexedSearchQueryResultSetModel()
        {
		}
	}
}
#endregion
