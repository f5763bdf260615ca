namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
    
    /// <summary>
    /// Message for Controller InitSPGRIntegrationItemEdit action.
    /// </summary>
    [MessageContractAttribute()]
    public class InitSPGRIntegrationItemEditModelRequestMessage : InitSPGRIntegrationItemEditModelRequestMessageGenerated
    {
        
        /// <summary>
        /// Constructor for Controller InitSPGRIntegrationItemEdit action.
        /// </summary>
        protected InitSPGRIntegrationItemEditModelRequestMessage()
        { }
        
        /// <summary>
        /// Constructor for Controller InitSPGRIntegrationItemEdit action.
        /// </summary>
        public InitSPGRIntegrationItemEditModelRequestMessage(IRequestCaller reqCaller) : 
                base(reqCaller)
        { }
        
        /// <summary>
        /// Constructor for Controller InitSPGRIntegrationItemEdit action.
        /// </summary>
        public InitSPGRIntegrationItemEditModelRequestMessage(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        { }
    }
}
