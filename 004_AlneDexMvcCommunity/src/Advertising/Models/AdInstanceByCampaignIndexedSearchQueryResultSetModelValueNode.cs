using System;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

#region Namespaces And Usings
namespace AlneDex.Mvc.Community.Advertising.Models
{
	/// <summary>
    /// AdInstanceByCampaignIndexedSearchQueryResultSet Model Value Node.
    /// Any changes made here will be preserved
    /// </summary>
    [Serializable]
    public class AdInstanceByCampaignIndexedSearchQueryResultSetModelValueNode
	    : Generated.AdInstanceByCampaignIndexedSearchQueryResultSetModelValueNodeGenerated
    {
		/// <summary>
        /// Default constructor
        /// </summary>
        public AdInstanceByCampaignIndexedSearchQueryResultSetModelValueNode()
        {
		}
		
	    /// <summary>
        /// Constructor from value
        /// </summary>
        public AdInstanceByCampaignIndexedSearchQueryResultSetModelValueNode(AdInstanceByCampaignIndexedSearchQueryResultSetModel value): base(value)
		{
        }
    }
}
#endregion
