namespace AlneDex.PaymentGateway.Services.Contracts.Core
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    [Serializable()]
    [DataContract(Namespace="http://www.alnedex.pt/paymentgateway/Core")]
    public partial class PaymentItemCUDListDataContract : CUDListDataContract<PaymentItemCreateDataContract, PaymentItemUpdateDataContract> 
    {
    }
}
