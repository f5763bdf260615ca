/*
 * Concrete, serializable types for the ad-campaign bulk-action screen model: the model, a value
 * node wrapping it, a collection, a collection value node and a validator. All behaviour,
 * including the fallback values for the initial action and perspective, lives in the generated
 * bases these classes extend.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System.Xml.Serialization;


namespace AlneDex.Mvc.Community.Advertising.Models
{
    [Serializable]
    public partial class AdCampaignManagementBulkActionModel : Generated.AdCampaignManagementBulkActionModelGenerated
    {
        /// <summary>
        /// Either argument may be null; the generated base then yields Activate or Default when the
        /// matching property is read.
        /// </summary>
        public AdCampaignManagementBulkActionModel(AdCampaignManagementBulkActionInitActionEnum? initAction, AdCampaignManagementBulkActionPerspectiveEnum? initPerspective) : base(initAction, initPerspective) { }
    }

    [Serializable]
    public partial class AdCampaignManagementBulkActionModelValueNode : Generated.AdCampaignManagementBulkActionModelValueNodeGenerated
    {
        /// <summary>
        /// Empty wrapper, or a wrapper around an existing model, each forwarded unchanged to the
        /// generated base.
        /// </summary>
        public AdCampaignManagementBulkActionModelValueNode() : base() { }
        public AdCampaignManagementBulkActionModelValueNode(AdCampaignManagementBulkActionModel value) : base(value) { }
    }

    [Serializable]
    public partial class AdCampaignManagementBulkActionModelCollection : Generated.AdCampaignManagementBulkActionModelCollectionGenerated
    {
    }

    [Serializable]
    public partial class AdCampaignManagementBulkActionModelValueNodeCollectionValueNode : Generated.AdCampaignManagementBulkActionModelValueNodeCollectionValueNodeGenerated
    {
    }

    [Serializable]
    public partial class AdCampaignManagementBulkActionModelValidator : Generated.AdCampaignManagementBulkActionModelValidatorGenerated
    {

    }
}
