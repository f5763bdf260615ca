namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    using System.ServiceModel;
    using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
    using Fenlalio.CommonLibrary.SOA;
    
    
    [MessageContractAttribute()]
    public partial class ReplyExportRequestMessage : ReplyExportRequestMessageGenerated
    {
        
        /// <summary>
        /// Default constructor.
        /// </summary>
        protected ReplyExportRequestMessage()
        {
        }
        
        /// <summary>
        /// New request message
        /// </summary>
        /// <param name="reqCaller">Request caller info</param>
        public ReplyExportRequestMessage(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        /// <summary>
        /// New request message
        /// </summary>
        /// <param name="reqInfo">Request info</param>
        public ReplyExportRequestMessage(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
