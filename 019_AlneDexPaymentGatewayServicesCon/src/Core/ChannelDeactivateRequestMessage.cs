namespace AlneDex.PaymentGateway.Services.Contracts.Core
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.PaymentGateway.Services.Contracts.Core.Generated;
    
    
    /// <summary>
    /// Message Data Contract class for ChannelDeactivateRequestMessage.
    /// </summary>
    [MessageContract()]
    public class ChannelDeactivateRequestMessage : ChannelDeactivateRequestMessageGenerated
    {
        
        /// <summary>
        /// Constructor to enable deserialization to materialise a new Message.
        /// </summary>
        protected ChannelDeactivateRequestMessage()
        {
        }
        
        /// <summary>
        /// Message instance constructor.
        /// </summary>
        /// <param name="reqCaller">Request information.</param>
        public ChannelDeactivateRequestMessage(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        /// <summary>
        /// Message instance constructor.
        /// </summary>
        /// <param name="reqInfo">Request information.</param>
        public ChannelDeactivateRequestMessage(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
