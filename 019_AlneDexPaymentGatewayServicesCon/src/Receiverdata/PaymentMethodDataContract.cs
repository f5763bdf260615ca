/*
 * Publishes the payment method read fields under the contract name PaymentMethod; it adds no
 * members and restates the attributes, which are not inherited.
 */
using System;
using System.Runtime.Serialization;

namespace AlneDex.PaymentGateway.Services.Contracts.Receiverdata
{
    [Serializable()]
    [DataContract(Name = "PaymentMethod", Namespace = "http://www.alnedex.pt/paymentgateway/Receiverdata")]
    public class PaymentMethodDataContract : AlneDex.PaymentGateway.Services.Contracts.Receiverdata.Generated.PaymentMethodDataContractGenerated
    {
        public PaymentMethodDataContract() : base()
        {
        }
    }
}
