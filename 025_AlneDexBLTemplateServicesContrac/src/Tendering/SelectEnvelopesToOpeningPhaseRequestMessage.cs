/*
 * Public request type over the generated envelope-selection base. It declares no members, and its
 * three constructors forward to the base ones, with the parameterless one staying protected.
 */
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering {
    [MessageContract]
    public class SelectEnvelopesToOpeningPhaseRequestMessage : SelectEnvelopesToOpeningPhaseRequestMessageGenerated {
        protected SelectEnvelopesToOpeningPhaseRequestMessage() { }
        public SelectEnvelopesToOpeningPhaseRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public SelectEnvelopesToOpeningPhaseRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }
    }
}
