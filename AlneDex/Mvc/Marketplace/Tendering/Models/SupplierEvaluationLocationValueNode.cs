// Stand-in for the product's own code: a value node holding where a supplier evaluation is made (award, marketplace, reply analysis).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    [Serializable]
    public class SupplierEvaluationLocationValueNode : EnumValueNodeBase<SupplierEvaluationLocationDataContract>
    {
        public SupplierEvaluationLocationValueNode()
        {
        }

        public SupplierEvaluationLocationValueNode(SupplierEvaluationLocationDataContract? value)
            : base(value)
        {
        }
    }
}
