namespace AlneDex.BLTemplate.Services.Contracts.Tendering {
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
    
    
    /// <summary>
    /// The derived request keeps the same constructor visibility as the base. Callers must
    /// therefore go through a request caller or a RequestMessageInfo.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class InitComparativeEvaluationManagementModelRequestMessage : InitComparativeEvaluationManagementModelRequestMessageGenerated {
        
        /// <summary>
        ///Default contructor visibility for this message container
        ///</summary>
        protected InitComparativeEvaluationManagementModelRequestMessage() {
        }
        
        /// <summary>
        ///RequestMessage container constructor for using request caller instance
        ///</summary>
        public InitComparativeEvaluationManagementModelRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        /// <summary>
        ///RequestMessage container constructor for using RequestMessageInfo
        ///</summary>
        public InitComparativeEvaluationManagementModelRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
    }
}
