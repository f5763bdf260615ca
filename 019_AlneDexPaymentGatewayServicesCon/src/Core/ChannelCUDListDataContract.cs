namespace AlneDex.PaymentGateway.Services.Contracts.Core
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.PaymentGateway.Services.Contracts.Core.Generated;

    
    /// <summary>
    /// Compound Data Contract class for Channel containing Create, Update, and Delete Contract collections
    /// </summary>
    [DataContract(Namespace="http://www.paygate.example/paymentgateway/Core")]
    [Serializable()]
    public class ChannelCUDListDataContract : CUDListDataContract<ChannelCreateDataContract, ChannelUpdateDataContract>
    {
    }
}
