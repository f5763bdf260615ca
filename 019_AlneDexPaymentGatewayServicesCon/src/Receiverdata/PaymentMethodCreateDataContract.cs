/*
 * Gives the payment method create fields the contract name PaymentMethodCreate. Also defines a
 * list contract that closes the generic CUD list base over the payment method create and update
 * contracts.
 */
using System;
using System.Runtime.Serialization;

namespace AlneDex.PaymentGateway.Services.Contracts.Receiverdata
{
    /// <summary>
    /// Neither [Serializable] nor [DataContract] is inherited, so both are repeated on this
    /// subclass.
    /// </summary>
    [Serializable()]
    [DataContract(Name = "PaymentMethodCreate", Namespace = "http://www.alnedex.pt/paymentgateway/Receiverdata")]
    public class PaymentMethodCreateDataContract : AlneDex.PaymentGateway.Services.Contracts.Receiverdata.Generated.PaymentMethodCreateDataContractGenerated
    {
        public PaymentMethodCreateDataContract() : base()
        {
        }
    }


    /// <summary>
    /// Without a Name, the contract name defaults to this class name.
    /// </summary>
    [Serializable()]
    [DataContract(Namespace = "http://www.alnedex.pt/paymentgateway/Receiverdata")]
    public class PaymentMethodCUDListDataContract : Fenlalio.CommonLibrary.SOA.CUDListDataContract<PaymentMethodCreateDataContract, PaymentMethodUpdateDataContract>
    {
        public PaymentMethodCUDListDataContract() : base()
        {
        }
    }
}
