namespace AlneDex.PaymentGateway.Services.Contracts.Core
{
    using System;
    using System.Runtime.Serialization;

    [Serializable()]
    [DataContract(Name = "PaymentItem", Namespace ="http://www.alnedex.pt/paymentgateway/Core")]
    public partial class PaymentItemDataContract : AlneDex.PaymentGateway.Services.Contracts.Core.Generated.PaymentItemDataContractGenerated 
    {
    }
}
