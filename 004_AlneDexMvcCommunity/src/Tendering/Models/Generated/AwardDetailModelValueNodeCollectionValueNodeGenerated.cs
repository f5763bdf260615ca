using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.MetaModels;
using Fenlalio.CommonLibrary.MetaModels;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    /// <summary>
    /// Represents a strong type collection value object for AwardDetailModelGenerated.
    /// </summary>
    [Serializable]
    public abstract class AwardDetailModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<AwardDetailModelValueNode, AwardDetailModel>
    {
        #region Constructors
        /// <summary>
        /// Creates a new instance of AwardDetailModelCollectionGenerated class.
        /// </summary>
        protected AwardDetailModelValueNodeCollectionValueNodeGenerated() :
            base()
        {
        }
        #endregion
    }
}
