/*
 * Concrete value node wrapping a parameters model. Both constructors only forward to the generated
 * base, which in turn forwards to MVCModelValueNodeBase.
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
    public class GetContractNoticeRefByRequestUniqueIdentifierQueryParametersModelValueNode : GetContractNoticeRefByRequestUniqueIdentifierQueryParametersModelValueNodeGenerated
    {
        public GetContractNoticeRefByRequestUniqueIdentifierQueryParametersModelValueNode() : base() { }
        public GetContractNoticeRefByRequestUniqueIdentifierQueryParametersModelValueNode(GetContractNoticeRefByRequestUniqueIdentifierQueryParametersModel value) : base(value) { }
    }
}
