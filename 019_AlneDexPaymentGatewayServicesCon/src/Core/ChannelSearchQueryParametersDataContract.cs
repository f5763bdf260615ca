using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.PaymentGateway.Services.Contracts.Core.Generated;
namespace AlneDex.PaymentGateway.Services.Contracts.Core
{
    /// <summary>
    /// Data structure containing all required info to perform a channel search query. With this structure it is possible to filter by the following parameters
    /// </summary>
    [global::System.Serializable]
    [global::System.Runtime.Serialization.DataContractAttribute(Name = "ChannelSearchQueryParameters", Namespace = "http://www.payments.example/paymentgateway/Core")]
    public partial class ChannelSearchQueryParametersDataContract : ChannelSearchQueryParametersDataContractGenerated
    {
        /// <summary>
        /// The data contract name here is shorter than the class name, so renaming the class does
        /// not change the wire name, but changing the attribute would break clients.
        /// </summary>
        public ChannelSearchQueryParametersDataContract()
        {

        }
    }
}
