namespace AlneDex.PaymentGateway.Services.Contracts.Core
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.PaymentGateway.Services.Contracts.Core.Generated;
    
    
    /// <summary>
    /// Message Data Contract class for ChannelGetByIdRequestMessage.
    /// </summary>
    [MessageContract()]
    public class ChannelGetByIdRequestMessage : ChannelGetByIdRequestMessageGenerated
    {
        
        /// <summary>
        /// Constructor to enable deserialization to materialise a new Message.
        /// </summary>
        protected ChannelGetByIdRequestMessage()
        {
        }
        
        /// <summary>
        /// Message instance constructor.
        /// </summary>
        /// <param name="reqCaller">Request information.</param>
        public ChannelGetByIdRequestMessage(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        /// <summary>
        /// Message instance constructor.
        /// </summary>
        /// <param name="reqInfo">Request information.</param>
        public ChannelGetByIdRequestMessage(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
