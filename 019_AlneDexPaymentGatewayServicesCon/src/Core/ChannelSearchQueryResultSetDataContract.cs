/*
 * Serializable channel search result row, published under the contract name
 * ChannelSearchQueryResultSet. Its Id, Name, PaymentChannel and State members all come from
 * ChannelSearchQueryResultSetDataContractGenerated.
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
    [global::System.Runtime.Serialization.DataContractAttribute(Name = "ChannelSearchQueryResultSet", Namespace = "http://www.payments.example/paymentgateway/Core")]
    public partial class ChannelSearchQueryResultSetDataContract : ChannelSearchQueryResultSetDataContractGenerated
    {
        /// <summary>
        /// Empty body. Rows read from a message get their values from the serializer.
        /// </summary>
        public ChannelSearchQueryResultSetDataContract()
        {

        }
    }
}
