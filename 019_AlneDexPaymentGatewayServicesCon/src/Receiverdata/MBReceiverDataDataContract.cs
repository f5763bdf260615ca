/*
 * Publishes the MB receiver fields of its base under the contract name MBReceiverData; it adds no
 * members and only restates the attributes, which are not inherited.
 */
using System;
using System.Runtime.Serialization;

namespace AlneDex.PaymentGateway.Services.Contracts.Receiverdata
{
    [Serializable()]
    [DataContract(Name = "MBReceiverData", Namespace = "http://www.alnedex.pt/paymentgateway/Receiverdata")]
    public class MBReceiverDataDataContract : AlneDex.PaymentGateway.Services.Contracts.Receiverdata.Generated.MBReceiverDataDataContractGenerated
    {
        public MBReceiverDataDataContract() : base()
        {
        }
    }
}
