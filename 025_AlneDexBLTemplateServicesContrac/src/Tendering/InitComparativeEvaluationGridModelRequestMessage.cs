/*
 * Contributes no members beyond three pass-through constructors. The parameterless one is
 * protected like its base's, and the caller and info overloads each forward their argument upward.
 */
#pragma warning disable 1591

namespace AlneDex.BLTemplate.Services.Contracts.Tendering {
    [System.ServiceModel.MessageContractAttribute()]
    public partial class InitComparativeEvaluationGridModelRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitComparativeEvaluationGridModelRequestMessageGenerated {
        protected InitComparativeEvaluationGridModelRequestMessage()  {

        }
        
        public InitComparativeEvaluationGridModelRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) 
            : base(reqCaller) {
        }

        public InitComparativeEvaluationGridModelRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) 
            : base(reqInfo) {
        }
    }
}

#pragma warning restore 1591
