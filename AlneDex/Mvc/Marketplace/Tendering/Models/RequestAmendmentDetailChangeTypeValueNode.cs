// Stand-in for the product's own code: a value node holding what a detail of a request amendment changes.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    [Serializable]
    public class RequestAmendmentDetailChangeTypeValueNode : EnumValueNodeBase<RequestAmendmentDetailChangeTypeDataContract>
    {
    }
}
