/*
 * Wraps a state-by-PPI result set model in a value node. Both constructors only forward to
 * MVCModelValueNodeBase, with or without a model.
 */
#region

using System;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

#endregion

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    [Serializable]
    public abstract class GetContractNoticesStateByPPIQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetContractNoticesStateByPPIQueryResultSetModel>
    {
        public GetContractNoticesStateByPPIQueryResultSetModelValueNodeGenerated() : base() {}
        /// <summary>
        /// Hands the model to the base constructor unchecked, so what happens on null is decided
        /// there.
        /// </summary>
        public GetContractNoticesStateByPPIQueryResultSetModelValueNodeGenerated(GetContractNoticesStateByPPIQueryResultSetModel value) : base(value) {}
    }
}
