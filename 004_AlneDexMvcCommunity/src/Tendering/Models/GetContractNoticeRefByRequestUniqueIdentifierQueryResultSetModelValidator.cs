/*
 * Concrete validator for the result set model. It adds no override, so the inherited OnValidate
 * returns true for every node.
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
    public class GetContractNoticeRefByRequestUniqueIdentifierQueryResultSetModelValidator : GetContractNoticeRefByRequestUniqueIdentifierQueryResultSetModelValidatorGenerated
    {
    }
}
