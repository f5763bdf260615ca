/*
 * Serializable channel update payload under the contract name ChannelUpdate. Its members come from
 * ChannelUpdateDataContractGenerated, and only ChannelName among them is optional.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.PaymentGateway.Services.Contracts.Core.Generated;
namespace AlneDex.PaymentGateway.Services.Contracts.Core
{
    [global::System.Serializable]
    [global::System.Runtime.Serialization.DataContractAttribute(Name = "ChannelUpdate", Namespace = "http://www.payments.example/paymentgateway/Core")]
    public partial class ChannelUpdateDataContract : ChannelUpdateDataContractGenerated
    {
        /// <summary>
        /// Empty body. Values come from the property setters or from deserialization.
        /// </summary>
        public ChannelUpdateDataContract()
        {

        }
    }
}
