/*
 * Public request type over the generated save-variables base. It adds no members and forwards each
 * constructor, keeping the parameterless one protected.
 */
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering {
    [MessageContract]
    public class SaveVariablesRequestMessage : SaveVariablesRequestMessageGenerated {
        protected SaveVariablesRequestMessage() { }
        public SaveVariablesRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public SaveVariablesRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }
    }
}
