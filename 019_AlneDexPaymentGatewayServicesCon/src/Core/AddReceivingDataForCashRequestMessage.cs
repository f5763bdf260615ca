namespace AlneDex.PaymentGateway.Services.Contracts.Core
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.PaymentGateway.Services.Contracts.Core.Generated;
    
    
    /// <summary>
    /// Message Data Contract class for AddReceivingDataForCashRequestMessage.
    /// </summary>
    [MessageContract()]
    public class AddReceivingDataForCashRequestMessage : AddReceivingDataForCashRequestMessageGenerated
    {
        
        /// <summary>
        /// Constructor to enable deserialization to materialise a new Message.
        /// </summary>
        protected AddReceivingDataForCashRequestMessage()
        {
        }
        
        /// <summary>
        /// Message instance constructor.
        /// </summary>
        /// <param name="reqCaller">Request information.</param>
        public AddReceivingDataForCashRequestMessage(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        /// <summary>
        /// Message instance constructor.
        /// </summary>
        /// <param name="reqInfo">Request information.</param>
        public AddReceivingDataForCashRequestMessage(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
