namespace AlneDex.PaymentGateway.Services.Contracts.Core
{
    using System;
    using System.Runtime.Serialization;

    [Serializable()]
    [DataContract(Name = "PaymentItemUpdate", Namespace ="http://www.alnedex.pt/paymentgateway/Core")]
    public partial class PaymentItemUpdateDataContract : AlneDex.PaymentGateway.Services.Contracts.Core.Generated.PaymentItemUpdateDataContractGenerated 
    {
    }
}
