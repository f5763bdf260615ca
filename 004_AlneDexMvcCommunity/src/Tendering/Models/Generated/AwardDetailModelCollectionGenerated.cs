using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    /// <summary>
    /// AwardDetailModelGenerated generated node.
    /// </summary>
    [Serializable]
    public abstract class AwardDetailModelCollectionGenerated : NodeBase<AwardDetailModel>
    {
        #region Constructors

        /// <summary>
        /// Default constructor.
        /// </summary>
        protected AwardDetailModelCollectionGenerated() : base() { }

        #endregion Constructors
    }

}
