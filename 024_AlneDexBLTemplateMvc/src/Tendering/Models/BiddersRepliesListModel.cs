using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    // This file can be updated!

    #region Class BiddersRepliesListModel

    /// <summary>
    /// Represents the main business object for the 
    /// BiddersRepliesListModel class.
    /// </summary>
    [System.Serializable]
    public class BiddersRepliesListModel : BiddersRepliesListModelGenerated
    {
        /// <summary>
        /// Passes both nullable arguments through unchanged; defaults are applied lazily by the
        /// base getters.
        /// </summary>
        public BiddersRepliesListModel(
            System.Nullable<BiddersRepliesListInitActionEnum> initAction,
            System.Nullable<BiddersRepliesListPerspectiveEnum> initPerspective
            )
            : base(initAction, initPerspective)
        {
        }
    }

    #endregion // Class BiddersRepliesListModel

    /// <summary>
    /// Represents the main business collection for the 
    /// BiddersRepliesListModelGenerated class.
    /// </summary>
    [System.Serializable]
    public class BiddersRepliesListModelValueNode : BiddersRepliesListModelValueNodeGenerated
    {
        /// <summary>
        /// Parameterless form for an empty wrapper, such as one filled from posted data.
        /// </summary>
        public BiddersRepliesListModelValueNode() : base() { }
        /// <summary>
        /// Wraps a model that already exists rather than creating a new one.
        /// </summary>
        public BiddersRepliesListModelValueNode(BiddersRepliesListModel value) : base(value) { }
    }

    /// <summary>
    /// Represents the main business collection for the 
    /// BiddersRepliesListModelCollection class.
    /// </summary>
    [System.Serializable]
    public class BiddersRepliesListModelCollection : BiddersRepliesListModelCollectionGenerated
    {
    }

    /// <summary>
    /// Represents the main business collection for the 
    /// BiddersRepliesListModelValueNodeCollectionValueNode class.
    /// </summary>
    [System.Serializable]
    public class BiddersRepliesListModelValueNodeCollectionValueNode : BiddersRepliesListModelValueNodeCollectionValueNodeGenerated
    {
    }

    /// <summary>
    /// Represents the main validation implementation for the 
    /// BiddersRepliesListModelValidatorGenerated class.
    /// </summary>
    [System.Serializable]
    public class BiddersRepliesListModelValidator : BiddersRepliesListModelValidatorGenerated
    {
    }
}
