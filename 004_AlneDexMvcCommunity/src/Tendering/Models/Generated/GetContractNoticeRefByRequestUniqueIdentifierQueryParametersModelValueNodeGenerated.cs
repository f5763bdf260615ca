/*
 * Wraps a parameters model in a value node. Both constructors only forward to
 * MVCModelValueNodeBase: one takes no arguments and one takes the model to wrap.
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
    public abstract class GetContractNoticeRefByRequestUniqueIdentifierQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<GetContractNoticeRefByRequestUniqueIdentifierQueryParametersModel>
    {
        public GetContractNoticeRefByRequestUniqueIdentifierQueryParametersModelValueNodeGenerated() : base() {}
        /// <summary>
        /// Passes the given model straight to the base constructor without checking it, so what
        /// happens on null is decided by that base.
        /// </summary>
        public GetContractNoticeRefByRequestUniqueIdentifierQueryParametersModelValueNodeGenerated(GetContractNoticeRefByRequestUniqueIdentifierQueryParametersModel value) : base(value) {}
    }
}
