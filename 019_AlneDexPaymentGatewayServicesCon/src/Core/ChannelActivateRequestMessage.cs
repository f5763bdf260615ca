namespace AlneDex.PaymentGateway.Services.Contracts.Core
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.PaymentGateway.Services.Contracts.Core.Generated;
    
    
    /// <summary>
    /// Message Data Contract class for ChannelActivateRequestMessage.
    /// </summary>
    [MessageContract()]
    public class ChannelActivateRequestMessage : ChannelActivateRequestMessageGenerated
    {
        
        /// <summary>
        /// Constructor to enable deserialization to materialise a new Message.
        /// </summary>
        protected ChannelActivateRequestMessage()
        {
        }
        
        /// <summary>
        /// Message instance constructor.
        /// </summary>
        /// <param name="reqCaller">Request information.</param>
        public ChannelActivateRequestMessage(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        /// <summary>
        /// Message instance constructor.
        /// </summary>
        /// <param name="reqInfo">Request information.</param>
        public ChannelActivateRequestMessage(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
