using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.MetaModels;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    /// <summary>
    /// AwardDetailModelGenerated value node.
    /// </summary>
    [Serializable]
    public abstract class AwardDetailModelValueNodeGenerated : MVCEntityModelValueNodeBase<AwardDetailModel>
    {

        #region Constructors

        /// <summary>
        /// Creates a new instance of AwardDetailModelValueNodeGenerated class.
        /// </summary>
        public AwardDetailModelValueNodeGenerated()
            : base()
        {
        }

        /// <summary>
        /// Creates a new instance of AwardDetailModelValueNodeGenerated class.
        /// </summary>
        /// <param name="value">AwardDetailModelGenerated instance.</param>
        public AwardDetailModelValueNodeGenerated(AwardDetailModel value)
            : base(value)
        {
        }

        #endregion Constructors
    }
}
