using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    // This file can be updated!

    #region Class BiddersRepliesListItemsModel

    /// <summary>
    /// Represents the main business object for the 
    /// BiddersRepliesListItemsModel class.
    /// </summary>
    [System.Serializable]
    public class BiddersRepliesListItemsModel : BiddersRepliesListItemsModelGenerated
    {
        /// <summary>
        /// Both arguments may be null; the base class then falls back to Index for the action and
        /// Default for the perspective.
        /// </summary>
        public BiddersRepliesListItemsModel(
            System.Nullable<BiddersRepliesListItemsInitActionEnum> initAction,
            System.Nullable<BiddersRepliesListItemsPerspectiveEnum> initPerspective
            )
            : base(initAction, initPerspective)
        {
        }
    }

    #endregion // Class BiddersRepliesListItemsModel

    /// <summary>
    /// Represents the main business collection for the 
    /// BiddersRepliesListItemsModelGenerated class.
    /// </summary>
    [System.Serializable]
    public class BiddersRepliesListItemsModelValueNode : BiddersRepliesListItemsModelValueNodeGenerated
    {
        /// <summary>
        /// The parameterless constructor allows an empty wrapper, for example when the node is
        /// rebuilt from posted data.
        /// </summary>
        public BiddersRepliesListItemsModelValueNode() : base() { }
        /// <summary>
        /// Wraps an existing model instance instead of building a new one.
        /// </summary>
        public BiddersRepliesListItemsModelValueNode(BiddersRepliesListItemsModel value) : base(value) { }
    }

    /// <summary>
    /// Represents the main business collection for the 
    /// BiddersRepliesListItemsModelCollection class.
    /// </summary>
    [System.Serializable]
    public class BiddersRepliesListItemsModelCollection : BiddersRepliesListItemsModelCollectionGenerated
    {
    }

    /// <summary>
    /// Represents the main business collection for the 
    /// BiddersRepliesListItemsModelValueNodeCollectionValueNode class.
    /// </summary>
    [System.Serializable]
    public class BiddersRepliesListItemsModelValueNodeCollectionValueNode : BiddersRepliesListItemsModelValueNodeCollectionValueNodeGenerated
    {
    }

    /// <summary>
    /// Represents the main validation implementation for the 
    /// BiddersRepliesListItemsModelValidatorGenerated class.
    /// </summary>
    [System.Serializable]
    public class BiddersRepliesListItemsModelValidator : BiddersRepliesListItemsModelValidatorGenerated
    {
    }
}
