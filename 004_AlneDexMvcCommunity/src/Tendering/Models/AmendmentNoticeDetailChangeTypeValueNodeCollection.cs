using System;
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    /// <summary>
    /// Multiple Amendment change type info node
    /// </summary>
    [Serializable]
    public partial class AmendmentNoticeDetailChangeTypeValueNodeCollection : PrimitiveValueNodeCollectionBase<AmendmentNoticeDetailChangeTypeValueNode, AmendmentNoticeDetailChangeTypeDataContract?>
    {
        #region Defaults
        /// <summary>
        /// Initializes instance
        /// </summary>
        public AmendmentNoticeDetailChangeTypeValueNodeCollection() : base() { }
        #endregion
    }
}
