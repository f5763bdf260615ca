// Stand-in for the product's own code: a value node holding a payment method of a procedure.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    [Serializable]
    public class PaymentMethodsValueNode : EnumValueNodeBase<PaymentMethodsDataContract>
    {
        public PaymentMethodsValueNode()
        {
        }

        public PaymentMethodsValueNode(PaymentMethodsDataContract? value)
            : base(value)
        {
        }
    }
}
