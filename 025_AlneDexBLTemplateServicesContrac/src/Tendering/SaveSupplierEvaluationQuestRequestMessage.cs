/*
 * Public request type over the generated supplier-evaluation-quest base. It adds no members, and
 * each constructor forwards to the matching base constructor, with the parameterless one kept
 * protected.
 */
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering {
    [MessageContract]
    public class SaveSupplierEvaluationQuestRequestMessage : SaveSupplierEvaluationQuestRequestMessageGenerated {
        protected SaveSupplierEvaluationQuestRequestMessage() { }
        public SaveSupplierEvaluationQuestRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public SaveSupplierEvaluationQuestRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }
    }
}
