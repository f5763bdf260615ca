/*
 * Public request type over the generated supplier-evaluation base. It adds no members, and its
 * constructors pass caller or request info straight to the base.
 */
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering {
    [MessageContract]
    public class SaveSupplierEvaluationRequestMessage : SaveSupplierEvaluationRequestMessageGenerated {
        protected SaveSupplierEvaluationRequestMessage() { }
        public SaveSupplierEvaluationRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public SaveSupplierEvaluationRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }
    }
}
