namespace AlneDex.PaymentGateway.Services.Contracts.Core
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.PaymentGateway.Services.Contracts.Core.Generated;
    
    
    /// <summary>
    /// Message Data Contract class for AccountSearchRequestMessage.
    /// </summary>
    [MessageContract()]
    public class AccountSearchRequestMessage : AccountSearchRequestMessageGenerated
    {
        
        /// <summary>
        /// Constructor to enable deserialization to materialise a new Message.
        /// </summary>
        protected AccountSearchRequestMessage()
        {
        }
        
        /// <summary>
        /// Message instance constructor.
        /// </summary>
        /// <param name="reqCaller">Request information.</param>
        public AccountSearchRequestMessage(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        /// <summary>
        /// Message instance constructor.
        /// </summary>
        /// <param name="reqInfo">Request information.</param>
        public AccountSearchRequestMessage(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
