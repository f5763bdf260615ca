namespace AlneDex.BLTemplate.Services.Contracts.Tendering {
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
    
    
    /// <summary>
    /// The protected default constructor stops callers from building a request without caller or
    /// request info.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class InitContractCompanySelectionModelRequestMessage : InitContractCompanySelectionModelRequestMessageGenerated {
        
        /// <summary>
        ///Default contructor visibility for this message container
        ///</summary>
        protected InitContractCompanySelectionModelRequestMessage() {
        }
        
        /// <summary>
        ///RequestMessage container constructor for using request caller instance
        ///</summary>
        public InitContractCompanySelectionModelRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        /// <summary>
        ///RequestMessage container constructor for using RequestMessageInfo
        ///</summary>
        public InitContractCompanySelectionModelRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
    }
}
