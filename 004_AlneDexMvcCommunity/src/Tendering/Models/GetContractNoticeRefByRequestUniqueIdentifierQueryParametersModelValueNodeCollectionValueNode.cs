/*
 * Concrete, serializable collection value node for the parameters model. It adds nothing to its
 * generated base.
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
    public class GetContractNoticeRefByRequestUniqueIdentifierQueryParametersModelValueNodeCollectionValueNode : GetContractNoticeRefByRequestUniqueIdentifierQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
    }
}
