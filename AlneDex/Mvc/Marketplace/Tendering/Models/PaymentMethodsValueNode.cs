// Stand-in for the product's own code: a value node holding a payment method of a procedure.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    [Serializable]
    public class PaymentMethodsValueNode : ValueNodeBase<PaymentMethodsDataContract, INode>
    {
        public PaymentMethodsValueNode()
        {
        }

        public PaymentMethodsValueNode(PaymentMethodsDataContract value)
            : base(value)
        {
        }
    }
}
