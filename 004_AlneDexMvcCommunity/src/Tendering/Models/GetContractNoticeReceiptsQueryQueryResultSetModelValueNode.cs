/*
 * Concrete value node wrapping a receipts query result set model. Both constructors only forward
 * to the generated base, with or without a model to wrap.
 */
#region

using System;
using AlneDex.Mvc.Community.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

#endregion

namespace AlneDex.Mvc.Community.Tendering.Models
{
    [Serializable]
    public class GetContractNoticeReceiptsQueryQueryResultSetModelValueNode : GetContractNoticeReceiptsQueryQueryResultSetModelValueNodeGenerated
    {
        public GetContractNoticeReceiptsQueryQueryResultSetModelValueNode() : base() { }
        public GetContractNoticeReceiptsQueryQueryResultSetModelValueNode(GetContractNoticeReceiptsQueryQueryResultSetModel value) : base(value) { }
    }
}
