namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    using System.ServiceModel;
    using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
    using Fenlalio.CommonLibrary.SOA;
    
    
    [MessageContractAttribute()]
    public partial class RequestExportRequestMessage : RequestExportRequestMessageGenerated
    {
        
        /// <summary>
        /// Default constructor.
        /// </summary>
        protected RequestExportRequestMessage()
        {
        }
        
        /// <summary>
        /// New request message
        /// </summary>
        /// <param name="reqCaller">Request caller info</param>
        public RequestExportRequestMessage(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        /// <summary>
        /// New request message
        /// </summary>
        /// <param name="reqInfo">Request info</param>
        public RequestExportRequestMessage(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
