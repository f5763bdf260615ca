/*
 * Concrete, serializable query-parameters model. It takes all of its state and behaviour from the
 * generated base and adds nothing of its own.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    [global::System.Serializable]
    public class ContractNoticeByUniqueIdentifierQueryParametersModel : Generated.ContractNoticeByUniqueIdentifierQueryParametersModelGenerated
    {
    }
}
