/*
 * Concrete, serializable cancellation entity model. All of its fields, dirty tracking and cloning
 * come from the generated base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    [global::System.Serializable]
    public class ContractNoticeCancelDataModel : Generated.ContractNoticeCancelDataModelGenerated
    {
    }
}
