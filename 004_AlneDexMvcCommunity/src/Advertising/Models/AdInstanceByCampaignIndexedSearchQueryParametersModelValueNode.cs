using System;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

#region Namespaces And Usings
namespace AlneDex.Mvc.Community.Advertising.Models
{
	/// <summary>
    /// AdInstanceByCampaignIndexedSearchQueryParameters Model Value Node.
    /// Any changes made here will be preserved
    /// </summary>
    [Serializable]
    public class AdInstanceByCampaignIndexedSearchQueryParametersModelValueNode
	    : Generated.AdInstanceByCampaignIndexedSearchQueryParametersModelValueNodeGenerated
    {
		/// <summary>
        /// Default constructor
        /// </summary>
        public AdInstanceByCampaignIndexedSearchQueryParametersModelValueNode()
        {
		}
		
	    /// <summary>
        /// Constructor from value
        /// </summary>
        public AdInstanceByCampaignIndexedSearchQueryParametersModelValueNode(AdInstanceByCampaignIndexedSearchQueryParametersModel value): base(value)
		{
        }
    }
}
#endregion
