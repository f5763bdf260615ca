// Stand-in for the product's own code: a node of the model tree holding a kind of a reply's validity period.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class ValidityPeriodTypeValueNode : EnumValueNodeBase<ValidityPeriodTypeDataContract>
    {
        public ValidityPeriodTypeValueNode()
        {
        }

        public ValidityPeriodTypeValueNode(ValidityPeriodTypeDataContract? value)
            : base(value)
        {
        }
    }
}
