/*
 * Publishes the PayPal receiver fields of its base under the contract name PayPalReveiverData,
 * restating the attributes that are not inherited.
 */
using System;
using System.Runtime.Serialization;

namespace AlneDex.PaymentGateway.Services.Contracts.Receiverdata
{
    [Serializable()]
    [DataContract(Name = "PayPalReveiverData", Namespace = "http://www.alnedex.pt/paymentgateway/Receiverdata")]
    public class PayPalReveiverDataDataContract : AlneDex.PaymentGateway.Services.Contracts.Receiverdata.Generated.PayPalReveiverDataDataContractGenerated
    {
        public PayPalReveiverDataDataContract() : base()
        {
        }
    }
}
