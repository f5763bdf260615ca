/*
 * Public message contract that adds no members and only republishes its base's three constructors:
 * the protected parameterless one chains implicitly to the base's protected one, and the other two
 * pass the caller or info upward.
 */
#pragma warning disable 1591

namespace AlneDex.BLTemplate.Services.Contracts.Tendering {
    [System.ServiceModel.MessageContractAttribute()]
    public partial class InitComparativeAnalysisManagementModelRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitComparativeAnalysisManagementModelRequestMessageGenerated {
        protected InitComparativeAnalysisManagementModelRequestMessage()  {

        }
        
        public InitComparativeAnalysisManagementModelRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) 
            : base(reqCaller) {
        }

        public InitComparativeAnalysisManagementModelRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) 
            : base(reqInfo) {
        }
    }
}

#pragma warning restore 1591
