/*
 * Publishes the PayPal update fields, including VersionNumber, under the contract name
 * PayPalReveiverDataUpdate; it adds nothing besides the restated attributes.
 */
using System;
using System.Runtime.Serialization;

namespace AlneDex.PaymentGateway.Services.Contracts.Receiverdata
{
    [Serializable()]
    [DataContract(Name = "PayPalReveiverDataUpdate", Namespace = "http://www.alnedex.pt/paymentgateway/Receiverdata")]
    public class PayPalReveiverDataUpdateDataContract : AlneDex.PaymentGateway.Services.Contracts.Receiverdata.Generated.PayPalReveiverDataUpdateDataContractGenerated
    {
        public PayPalReveiverDataUpdateDataContract() : base()
        {
        }
    }
}
