/*
 * Publishes the payment method update fields, including VersionNumber, under the contract name
 * PaymentMethodUpdate, restating the attributes that are not inherited.
 */
using System;
using System.Runtime.Serialization;

namespace AlneDex.PaymentGateway.Services.Contracts.Receiverdata
{
    [Serializable()]
    [DataContract(Name = "PaymentMethodUpdate", Namespace = "http://www.alnedex.pt/paymentgateway/Receiverdata")]
    public class PaymentMethodUpdateDataContract : AlneDex.PaymentGateway.Services.Contracts.Receiverdata.Generated.PaymentMethodUpdateDataContractGenerated
    {
        public PaymentMethodUpdateDataContract() : base()
        {
        }
    }
}
