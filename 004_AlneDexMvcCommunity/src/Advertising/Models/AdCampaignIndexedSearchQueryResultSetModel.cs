/*
 * Concrete, serializable types for one result row of the indexed campaign search: the row model, a
 * value node wrapping it, a collection, a collection value node and a validator. Each class here
 * has no members beyond its constructors, so fields, child nodes and validation come from the
 * generated base classes.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System.Xml.Serialization;


namespace AlneDex.Mvc.Community.Advertising.Models
{
    [Serializable]
    public partial class AdCampaignIndexedSearchQueryResultSetModel : Generated.AdCampaignIndexedSearchQueryResultSetModelGenerated
    {
  
    }

    [Serializable]
    public partial class AdCampaignIndexedSearchQueryResultSetModelValueNode : Generated.AdCampaignIndexedSearchQueryResultSetModelValueNodeGenerated
    {
        /// <summary>
        /// Creates a wrapper with no row model and defers entirely to the generated base.
        /// </summary>
        public AdCampaignIndexedSearchQueryResultSetModelValueNode() : base() { }
        /// <summary>
        /// Wraps an existing row model, passing it unchanged to the generated base.
        /// </summary>
        public AdCampaignIndexedSearchQueryResultSetModelValueNode(AdCampaignIndexedSearchQueryResultSetModel value) : base(value) { }
    }

    [Serializable]
    public partial class AdCampaignIndexedSearchQueryResultSetModelCollection : Generated.AdCampaignIndexedSearchQueryResultSetModelCollectionGenerated
    {
    }

    [Serializable]
    public partial class AdCampaignIndexedSearchQueryResultSetModelValueNodeCollectionValueNode : Generated.AdCampaignIndexedSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
    }

    [Serializable]
    public partial class AdCampaignIndexedSearchQueryResultSetModelValidator : Generated.AdCampaignIndexedSearchQueryResultSetModelValidatorGenerated
    {

    }
}
