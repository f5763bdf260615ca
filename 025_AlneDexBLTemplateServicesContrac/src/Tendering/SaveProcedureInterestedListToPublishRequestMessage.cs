/*
 * Exposes the generated interested-list-to-publish request under the Tendering namespace as a
 * partial class whose three constructors forward unchanged to the generated base, keeping the
 * parameterless one protected so outside code supplies a caller or request info.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [System.ServiceModel.MessageContractAttribute()]
    public partial class SaveProcedureInterestedListToPublishRequestMessage : Generated.SaveProcedureInterestedListToPublishRequestMessageGenerated
    {
        protected SaveProcedureInterestedListToPublishRequestMessage() : 
                base() {
        }
        
        public SaveProcedureInterestedListToPublishRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public SaveProcedureInterestedListToPublishRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
    }
}
