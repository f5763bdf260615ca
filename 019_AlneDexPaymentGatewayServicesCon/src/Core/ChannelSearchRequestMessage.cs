/*
 * Request for the channel search operation. ChannelSearchRequestMessageGenerated supplies the
 * QueryParameters body member, and these constructors only forward caller details to it.
 */
using System.ServiceModel;
using AlneDex.PaymentGateway.Services.Contracts.Core.Generated;
using Fenlalio.CommonLibrary.SOA;
namespace AlneDex.PaymentGateway.Services.Contracts.Core
{
    /// <summary>
    /// The request message type for Service operation ChannelSearch
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute()]
    public partial class ChannelSearchRequestMessage : ChannelSearchRequestMessageGenerated
    {
        /// <summary>
        /// Protected, so callers outside the class hierarchy must use one of the public overloads
        /// below.
        /// </summary>
        protected ChannelSearchRequestMessage()
        {
        }
        public ChannelSearchRequestMessage(IRequestCaller reqCaller)
            :
                base(reqCaller)
        {
        }
        public ChannelSearchRequestMessage(RequestMessageInfo reqInfo)
            :
                base(reqInfo)
        {
        }
    }
}
