/*
 * Gives the PayPal create fields the contract name PayPalReveiverDataCreate, with the spelling
 * kept as given. Also defines a list contract that closes the generic CUD list base over the
 * PayPal create and update contracts.
 */
using System;
using System.Runtime.Serialization;

namespace AlneDex.PaymentGateway.Services.Contracts.Receiverdata
{
    /// <summary>
    /// Both attributes are repeated here because neither is inherited from the base.
    /// </summary>
    [Serializable()]
    [DataContract(Name = "PayPalReveiverDataCreate", Namespace = "http://www.alnedex.pt/paymentgateway/Receiverdata")]
    public class PayPalReveiverDataCreateDataContract : AlneDex.PaymentGateway.Services.Contracts.Receiverdata.Generated.PayPalReveiverDataCreateDataContractGenerated
    {
        public PayPalReveiverDataCreateDataContract() : base()
        {
        }
    }


    /// <summary>
    /// With no Name set, the contract takes this class name.
    /// </summary>
    [Serializable()]
    [DataContract(Namespace = "http://www.alnedex.pt/paymentgateway/Receiverdata")]
    public class PayPalReveiverDataCUDListDataContract : Fenlalio.CommonLibrary.SOA.CUDListDataContract<PayPalReveiverDataCreateDataContract, PayPalReveiverDataUpdateDataContract>
    {
        public PayPalReveiverDataCUDListDataContract() : base()
        {
        }
    }
}
