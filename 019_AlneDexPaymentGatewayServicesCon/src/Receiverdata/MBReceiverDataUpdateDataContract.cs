/*
 * Publishes the MB update fields, including VersionNumber, under the contract name
 * MBReceiverDataUpdate; it restates the attributes because they are not inherited.
 */
using System;
using System.Runtime.Serialization;

namespace AlneDex.PaymentGateway.Services.Contracts.Receiverdata
{
    [Serializable()]
    [DataContract(Name = "MBReceiverDataUpdate", Namespace = "http://www.alnedex.pt/paymentgateway/Receiverdata")]
    public class MBReceiverDataUpdateDataContract : AlneDex.PaymentGateway.Services.Contracts.Receiverdata.Generated.MBReceiverDataUpdateDataContractGenerated
    {
        public MBReceiverDataUpdateDataContract() : base()
        {
        }
    }
}
