/*
 * Wraps a result set model in a value node. Both constructors only forward to
 * MVCModelValueNodeBase: one takes no arguments and one takes the model.
 */
#region

using System;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

#endregion

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    [Serializable]
    public abstract class GetContractNoticeRefByRequestUniqueIdentifierQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetContractNoticeRefByRequestUniqueIdentifierQueryResultSetModel>
    {
        public GetContractNoticeRefByRequestUniqueIdentifierQueryResultSetModelValueNodeGenerated() : base() {}
        /// <summary>
        /// Forwards the model to the base constructor unchecked, so what happens on null depends on
        /// MVCModelValueNodeBase.
        /// </summary>
        public GetContractNoticeRefByRequestUniqueIdentifierQueryResultSetModelValueNodeGenerated(GetContractNoticeRefByRequestUniqueIdentifierQueryResultSetModel value) : base(value) {}
    }
}
