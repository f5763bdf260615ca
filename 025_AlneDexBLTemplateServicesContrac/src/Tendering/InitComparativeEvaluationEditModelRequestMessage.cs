/*
 * Exposes its base's request members under this public type, declaring only constructors. The
 * protected one chains implicitly to the base's protected constructor, and the public two forward
 * their argument unchanged.
 */
#pragma warning disable 1591

namespace AlneDex.BLTemplate.Services.Contracts.Tendering {
    [System.ServiceModel.MessageContractAttribute()]
    public partial class InitComparativeEvaluationEditModelRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitComparativeEvaluationEditModelRequestMessageGenerated {
        protected InitComparativeEvaluationEditModelRequestMessage()  {

        }
        
        public InitComparativeEvaluationEditModelRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) 
            : base(reqCaller) {
        }

        public InitComparativeEvaluationEditModelRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) 
            : base(reqInfo) {
        }
    }
}

#pragma warning restore 1591
