namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    using System.ServiceModel;
    using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
    using Fenlalio.CommonLibrary.SOA;
    
    
    [MessageContractAttribute()]
    public partial class SaveAndPublishNegotiationRequestRequestMessage : SaveAndPublishNegotiationRequestRequestMessageGenerated
    {

        /// <summary>
        /// Default constructor.
        /// </summary>
        protected SaveAndPublishNegotiationRequestRequestMessage()
        {
        }
        
        /// <summary>
        /// New request message
        /// </summary>
        /// <param name="reqCaller">Request caller info</param>
        public SaveAndPublishNegotiationRequestRequestMessage(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        /// <summary>
        /// New request message
        /// </summary>
        /// <param name="reqInfo">Request info</param>
        public SaveAndPublishNegotiationRequestRequestMessage(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
