using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Models;
using System;
using System.Web.Mvc;
using AlneDex.Services.Community.Contracts.Advertising;

namespace AlneDex.Mvc.Community.Advertising.Models
{
    /// <summary>
    /// Represents a custom class for the "AdCampaignManagement" Model (MVC side).
    /// Please note that this documentation is auto-generated. If it should be removed, please be sure that
    /// any modifications brought to the model will be manually documented.
    /// </summary>
    [Serializable]
    public class AdCampaignManagementModel : Generated.AdCampaignManagementModelGenerated
    {
        /// <summary>
        /// Model B.O. constructor referencing base one.
        /// </summary>
        public AdCampaignManagementModel(AdCampaignManagementInitActionEnum? initAction, AdCampaignManagementPerspectiveEnum? initPerspective) : base(initAction, initPerspective)
        {
        }
    }

    /// <summary>
    /// Represents the model value node class for "AdCampaignManagement".
    /// Please note that this documentation is auto-generated. If it should be removed, please be sure that
    /// any modifications brought to the value node will be manually documented.
    /// </summary>
    [Serializable]
    public class AdCampaignManagementModelValueNode : Generated.AdCampaignManagementModelValueNodeGenerated
    {

        /// <summary>
        /// Creates the node without a wrapped model.
        /// </summary>
        public AdCampaignManagementModelValueNode() : base()
        {
        }

        /// <summary>
        /// Wraps the given model instance as the node's value.
        /// </summary>
        public AdCampaignManagementModelValueNode(AdCampaignManagementModel value) : base(value)
        {
        }
    }

    /// <summary>
    /// Represents the model collection class for "AdCampaignManagement".
    /// Please note that this documentation is auto-generated. If it should be removed, please be sure that
    /// any modifications brought to the collection will be manually documented.
    /// </summary>
    [Serializable]
    public class AdCampaignManagementModelCollection : Generated.AdCampaignManagementModelCollectionGenerated
    {
        /// <summary>
        /// Creates an empty collection.
        /// </summary>
        public AdCampaignManagementModelCollection() : base()
        {
        }
    }

    /// <summary>
    /// Represents the model value node collection class for "AdCampaignManagement".
    /// Please note that this documentation is auto-generated. If it should be removed, please be sure that
    /// any modifications brought to the value node collection will be manually documented.
    /// </summary>
    [Serializable]
    public class AdCampaignManagementModelValueNodeCollectionValueNode : Generated.AdCampaignManagementModelValueNodeCollectionValueNodeGenerated
    {
        /// <summary>
        /// Creates an empty value node collection.
        /// </summary>
        public AdCampaignManagementModelValueNodeCollectionValueNode() : base()
        {
        }
    }

    /// <summary>
    /// Represents the model validator for "AdCampaignManagement".
    /// Please note that this documentation is auto-generated. If it should be removed, please be sure that
    /// any modifications brought to the validator will be manually documented.
    /// </summary>
    [Serializable]
    public class AdCampaignManagementModelValidator : Generated.AdCampaignManagementModelValidatorGenerated
    {
        /// <summary>
        /// Constructed by the generated model's constructor and assigned as its Validator, so every
        /// AdCampaignManagementModel uses this type.
        /// </summary>
        public AdCampaignManagementModelValidator() : base()
        {
        }
    }
}
