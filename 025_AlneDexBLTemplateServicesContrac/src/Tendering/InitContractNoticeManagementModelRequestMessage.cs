namespace AlneDex.BLTemplate.Services.Contracts.Tendering {
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Community.Contracts.Tendering;
    using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
    
    
    /// <summary>
    /// The protected default constructor means a request must be built from a request caller or a
    /// RequestMessageInfo.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class InitContractNoticeManagementModelRequestMessage : InitContractNoticeManagementModelRequestMessageGenerated {
        
        /// <summary>
        ///Default contructor visibility for this message container
        ///</summary>
        protected InitContractNoticeManagementModelRequestMessage() {
        }
        
        /// <summary>
        ///RequestMessage container constructor for using request caller instance
        ///</summary>
        public InitContractNoticeManagementModelRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        /// <summary>
        ///RequestMessage container constructor for using RequestMessageInfo
        ///</summary>
        public InitContractNoticeManagementModelRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
    }
}
