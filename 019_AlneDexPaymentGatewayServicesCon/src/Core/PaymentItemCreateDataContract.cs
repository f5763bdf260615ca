namespace AlneDex.PaymentGateway.Services.Contracts.Core
{
    using System;
    using System.Runtime.Serialization;

    [Serializable()]
    [DataContract(Name = "PaymentItemCreate", Namespace ="http://www.alnedex.pt/paymentgateway/Core")]
    public partial class PaymentItemCreateDataContract : AlneDex.PaymentGateway.Services.Contracts.Core.Generated.PaymentItemCreateDataContractGenerated 
    {
    }
}
