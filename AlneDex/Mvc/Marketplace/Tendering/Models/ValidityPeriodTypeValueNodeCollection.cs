// Stand-in for the product's own code: the list of the kinds of a reply's validity period that part 024's negotiation reply edit offers.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class ValidityPeriodTypeValueNodeCollection : PrimitiveValueNodeCollectionBase<ValidityPeriodTypeValueNode, ValidityPeriodTypeDataContract?>
    {
    }
}
