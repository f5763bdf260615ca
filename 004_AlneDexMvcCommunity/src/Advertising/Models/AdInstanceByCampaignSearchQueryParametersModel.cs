using System;
using AlneDex.Mvc.Community.Advertising.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Advertising.Models
{
    /// <summary>
    /// Normal custom model class.
    /// Gets it's code generated from the AdInstanceByCampaignSearchQueryParametersModelGenerated class.
    /// If a new property is added to the corresponding SCHEMA, it will appear here, as well.
    /// </summary>
    [Serializable]
    public class AdInstanceByCampaignSearchQueryParametersModel : AdInstanceByCampaignSearchQueryParametersModelGenerated
    {
        #region Constructor

        /// <summary>
        /// Default constructor.
        /// </summary>
        public AdInstanceByCampaignSearchQueryParametersModel()
        {
        }

        #endregion
    }

    /// <summary>
    /// Normal custom model class.
    /// Gets it's code generated from the AdInstanceByCampaignSearchQueryParametersModelGenerated class.
    /// If a new property is added to the corresponding SCHEMA, it will appear here, as well.
    /// This class is used within the app in order to send this model as a collection of this type.
    /// </summary>
    [Serializable]
    public class AdInstanceByCampaignSearchQueryParametersModelValueNode : AdInstanceByCampaignSearchQueryParametersModelValueNodeGenerated
    {
        #region Constructor

        /// <summary>
        /// Default constructor.
        /// </summary>
        public AdInstanceByCampaignSearchQueryParametersModelValueNode()
        {
        }

        /// <summary>
        /// Constructor with a predefined value.
        /// </summary>
        public AdInstanceByCampaignSearchQueryParametersModelValueNode(AdInstanceByCampaignSearchQueryParametersModel value) : base(value)
        {
        }

        #endregion

    }

    /// <summary>
    /// Normal custom model class.
    /// Gets it's code generated from the AdInstanceByCampaignSearchQueryParametersModelGenerated class.
    /// If a new property is added to the corresponding SCHEMA, it will appear here, as well.
    /// This class only helps for identification.
    /// </summary>
    [Serializable]
    public class AdInstanceByCampaignSearchQueryParametersModelCollection : AdInstanceByCampaignSearchQueryParametersModelCollectionGenerated
    {
        #region Constructor

        /// <summary>
        /// Default constructor.
        /// </summary>
        public AdInstanceByCampaignSearchQueryParametersModelCollection()
        {
        }

        #endregion
    }

    /// <summary>
    /// Normal custom model class.
    /// Gets it's code generated from the AdInstanceByCampaignSearchQueryParametersModelGenerated class.
    /// If a new property is added to the corresponding SCHEMA, it will appear here, as well.
    /// This class helps with the conversion of the AdInstanceByCampaignSearchQueryParametersModelCollection object to a ValueNodeCollection model object.
    /// </summary>
    [Serializable]
    public class AdInstanceByCampaignSearchQueryParametersModelValueNodeCollectionValueNode : AdInstanceByCampaignSearchQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
        #region Constructor

        /// <summary>
        /// Default constructor.
        /// </summary>
        public AdInstanceByCampaignSearchQueryParametersModelValueNodeCollectionValueNode()
        {
        }

        #endregion
    }

    /// <summary>
    /// Normal custom validator class.
    /// Gets it's code generated from the AdInstanceByCampaignSearchQueryParametersModelGenerated class.
    /// If a new rule is added to the corresponding SCHEMA, it will appear here, as well. Manual validations can be done from here.
    /// </summary>
    [Serializable]
    public class AdInstanceByCampaignSearchQueryParametersModelValidator : AdInstanceByCampaignSearchQueryParametersModelValidatorGenerated
    {
        #region Constructor

        /// <summary>
        /// Default constructor.
        /// </summary>
        public AdInstanceByCampaignSearchQueryParametersModelValidator()
        {
        }

        #endregion
    }
}
