/*
 * Gives the MB create fields the contract name MBReceiverDataCreate instead of the class name.
 * Also defines a list contract that closes the generic CUD list base over the MB create and update
 * contracts.
 */
using System;
using System.Runtime.Serialization;

namespace AlneDex.PaymentGateway.Services.Contracts.Receiverdata
{
    /// <summary>
    /// [Serializable] and [DataContract] are not inherited, so each subclass restates them.
    /// </summary>
    [Serializable()]
    [DataContract(Name = "MBReceiverDataCreate", Namespace = "http://www.alnedex.pt/paymentgateway/Receiverdata")]
    public class MBReceiverDataCreateDataContract : AlneDex.PaymentGateway.Services.Contracts.Receiverdata.Generated.MBReceiverDataCreateDataContractGenerated
    {
        public MBReceiverDataCreateDataContract() : base()
        {
        }
    }


    /// <summary>
    /// Without a Name, the contract name is this class name.
    /// </summary>
    [Serializable()]
    [DataContract(Namespace = "http://www.alnedex.pt/paymentgateway/Receiverdata")]
    public class MBReceiverDataCUDListDataContract : Fenlalio.CommonLibrary.SOA.CUDListDataContract<MBReceiverDataCreateDataContract, MBReceiverDataUpdateDataContract>
    {
        public MBReceiverDataCUDListDataContract() : base()
        {
        }
    }
}
