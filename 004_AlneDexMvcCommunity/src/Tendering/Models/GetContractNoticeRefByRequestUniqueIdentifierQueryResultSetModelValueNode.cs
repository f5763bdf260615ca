/*
 * Concrete value node wrapping a result set model. Both constructors only forward to the generated
 * base, which passes them on to MVCModelValueNodeBase.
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
    public class GetContractNoticeRefByRequestUniqueIdentifierQueryResultSetModelValueNode : GetContractNoticeRefByRequestUniqueIdentifierQueryResultSetModelValueNodeGenerated
    {
        public GetContractNoticeRefByRequestUniqueIdentifierQueryResultSetModelValueNode() : base() { }
        public GetContractNoticeRefByRequestUniqueIdentifierQueryResultSetModelValueNode(GetContractNoticeRefByRequestUniqueIdentifierQueryResultSetModel value) : base(value) { }
    }
}
