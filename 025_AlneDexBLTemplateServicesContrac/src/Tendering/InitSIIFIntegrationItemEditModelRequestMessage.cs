namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

    /// <summary>
    /// Message for Controller InitSIIFIntegrationItemEdit action.
    /// </summary>
    [MessageContractAttribute()]
    public class InitSIIFIntegrationItemEditModelRequestMessage : InitSIIFIntegrationItemEditModelRequestMessageGenerated
    {
        
        /// <summary>
        /// Constructor for Controller InitSIIFIntegrationItemEdit action.
        /// </summary>
        protected InitSIIFIntegrationItemEditModelRequestMessage()
        { }
        
        /// <summary>
        /// Constructor for Controller InitSIIFIntegrationItemEdit action.
        /// </summary>
        public InitSIIFIntegrationItemEditModelRequestMessage(IRequestCaller reqCaller) : 
                base(reqCaller)
        { }
        
        /// <summary>
        /// Constructor for Controller InitSIIFIntegrationItemEdit action.
        /// </summary>
        public InitSIIFIntegrationItemEditModelRequestMessage(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        { }
    }
}
