/*
 * Public request type for the business operation selection; each constructor only forwards to the
 * matching generated constructor, and the parameterless one stays protected.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering {
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.SOA;
    using System.ServiceModel;


    [MessageContract()]
    public class InitSelectBusinessOperationModelRequestMessage : Generated.InitSelectBusinessOperationModelRequestMessageGenerated {
        protected InitSelectBusinessOperationModelRequestMessage() {
        }
        
        public InitSelectBusinessOperationModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller) {
        }
        
        public InitSelectBusinessOperationModelRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) {
        }
    }
}
