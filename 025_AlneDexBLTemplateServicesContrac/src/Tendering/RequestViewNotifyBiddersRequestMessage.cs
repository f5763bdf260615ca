namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    using System.ServiceModel;
    using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
    using Fenlalio.CommonLibrary.SOA;
    
    
    [MessageContractAttribute()]
    public partial class RequestViewNotifyBiddersRequestMessage : RequestViewNotifyBiddersRequestMessageGenerated
    {

        /// <summary>
        /// Default constructor.
        /// </summary>
        protected RequestViewNotifyBiddersRequestMessage()
        {
        }
        
        /// <summary>
        /// New request message
        /// </summary>
        /// <param name="reqCaller">Request caller info</param>
        public RequestViewNotifyBiddersRequestMessage(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        /// <summary>
        /// New request message
        /// </summary>
        /// <param name="reqInfo">Request info</param>
        public RequestViewNotifyBiddersRequestMessage(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
