// Stand-in for the product's own code: a value node holding the payment terms of a procedure.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    [Serializable]
    public class PaymentTermsValueNode : ValueNodeBase<PaymentTermsDataContract, INode>
    {
        public PaymentTermsValueNode()
        {
        }

        public PaymentTermsValueNode(PaymentTermsDataContract value)
            : base(value)
        {
        }
    }
}
