/*
 * Response body for system opportunity dossier creation with no MessageBodyMember of its own, so
 * the reply carries only what the response base defines; ExtensionData here is not a body member.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated {
   
    [System.ServiceModel.MessageContractAttribute()]
    public class CreateSystemOpportunityDossierResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return _extensionDataField;
            }
            set {
                _extensionDataField = value;
            }
        }
    }
}
