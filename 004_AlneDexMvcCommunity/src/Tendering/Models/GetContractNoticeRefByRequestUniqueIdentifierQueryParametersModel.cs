/*
 * Concrete, serializable parameters model. Its RequestUniqueIdentifier node, IsDirty and validator
 * all come from the generated base, and it adds nothing.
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
    public class GetContractNoticeRefByRequestUniqueIdentifierQueryParametersModel : GetContractNoticeRefByRequestUniqueIdentifierQueryParametersModelGenerated
    {
    }
}
