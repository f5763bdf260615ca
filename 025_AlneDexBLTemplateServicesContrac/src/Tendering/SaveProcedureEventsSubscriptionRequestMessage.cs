/*
 * Exposes the generated events-subscription request under the Tendering namespace; it is partial,
 * so other parts may add members, and its three constructors pass their arguments unchanged to the
 * generated base class.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [System.ServiceModel.MessageContractAttribute()]
    public partial class SaveProcedureEventsSubscriptionRequestMessage : Generated.SaveProcedureEventsSubscriptionRequestMessageGenerated
    {
        protected SaveProcedureEventsSubscriptionRequestMessage() : 
                base() {
        }
        
        public SaveProcedureEventsSubscriptionRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public SaveProcedureEventsSubscriptionRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
    }
}
