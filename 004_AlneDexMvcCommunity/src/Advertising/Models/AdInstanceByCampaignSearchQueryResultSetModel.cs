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
    /// Gets it's code generated from the AdInstanceByCampaignSearchQueryResultSetModelGenerated class.
    /// If a new property is added to the corresponding SCHEMA, it will appear here, as well.
    /// </summary>
    [Serializable]
    public class AdInstanceByCampaignSearchQueryResultSetModel : AdInstanceByCampaignSearchQueryResultSetModelGenerated
    {
        #region Constructor

        /// <summary>
        /// Default constructor.
        /// </summary>
        public AdInstanceByCampaignSearchQueryResultSetModel()
        {
        }

        #endregion
    }

    /// <summary>
    /// Normal custom model class.
    /// Gets it's code generated from the AdInstanceByCampaignSearchQueryResultSetModelGenerated class.
    /// If a new property is added to the corresponding SCHEMA, it will appear here, as well.
    /// This class is used within the app in order to send this model as a collection of this type.
    /// </summary>
    [Serializable]
    public class AdInstanceByCampaignSearchQueryResultSetModelValueNode : AdInstanceByCampaignSearchQueryResultSetModelValueNodeGenerated
    {
        #region Constructor

        /// <summary>
        /// Default constructor.
        /// </summary>
        public AdInstanceByCampaignSearchQueryResultSetModelValueNode()
        {
        }

        /// <summary>
        /// Constructor with a predefined value.
        /// </summary>
        public AdInstanceByCampaignSearchQueryResultSetModelValueNode(AdInstanceByCampaignSearchQueryResultSetModel value) : base(value)
        {
        }

        #endregion

    }

    /// <summary>
    /// Normal custom model class.
    /// Gets it's code generated from the AdInstanceByCampaignSearchQueryResultSetModelGenerated class.
    /// If a new property is added to the corresponding SCHEMA, it will appear here, as well.
    /// This class only helps for identification.
    /// </summary>
    [Serializable]
    public class AdInstanceByCampaignSearchQueryResultSetModelCollection : AdInstanceByCampaignSearchQueryResultSetModelCollectionGenerated
    {
        #region Constructor

        /// <summary>
        /// Default constructor.
        /// </summary>
        public AdInstanceByCampaignSearchQueryResultSetModelCollection()
        {
        }

        #endregion
    }

    /// <summary>
    /// Normal custom model class.
    /// Gets it's code generated from the AdInstanceByCampaignSearchQueryResultSetModelGenerated class.
    /// If a new property is added to the corresponding SCHEMA, it will appear here, as well.
    /// This class helps with the conversion of the AdInstanceByCampaignSearchQueryResultSetModelCollection object to a ValueNodeCollection model object.
    /// </summary>
    [Serializable]
    public class AdInstanceByCampaignSearchQueryResultSetModelValueNodeCollectionValueNode : AdInstanceByCampaignSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
        #region Constructor

        /// <summary>
        /// Default constructor.
        /// </summary>
        public AdInstanceByCampaignSearchQueryResultSetModelValueNodeCollectionValueNode()
        {
        }

        #endregion
    }

    /// <summary>
    /// Normal custom validator class.
    /// Gets it's code generated from the AdInstanceByCampaignSearchQueryResultSetModelGenerated class.
    /// If a new rule is added to the corresponding SCHEMA, it will appear here, as well. Manual validations can be done from here.
    /// </summary>
    [Serializable]
    public class AdInstanceByCampaignSearchQueryResultSetModelValidator : AdInstanceByCampaignSearchQueryResultSetModelValidatorGenerated
    {
        #region Constructor

        /// <summary>
        /// Default constructor.
        /// </summary>
        public AdInstanceByCampaignSearchQueryResultSetModelValidator()
        {
        }

        #endregion
    }
}
