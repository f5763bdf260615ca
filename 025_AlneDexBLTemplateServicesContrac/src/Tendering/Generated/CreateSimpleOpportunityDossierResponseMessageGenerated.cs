/*
 * Body of the simple opportunity dossier creation response: two string body members, the dossier
 * identifier and a PPI unique identifier, each a direct pass-through to its field.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated {
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class CreateSimpleOpportunityDossierResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        private string _opportunityDossierUniqueidentifier;
        
        private string _pPIUniqueIdentifier;
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// WCF names the body element after the member unless MessageBodyMemberAttribute sets Name,
        /// so renaming this property changes the element that the other side reads.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string OpportunityDossierUniqueidentifier {
            get {
                return _opportunityDossierUniqueidentifier;
            }
            set {
                _opportunityDossierUniqueidentifier = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string PPIUniqueIdentifier {
            get {
                return _pPIUniqueIdentifier;
            }
            set {
                _pPIUniqueIdentifier = value;
            }
        }
        
        /// <summary>
        /// Outside the message body; null until assigned.
        /// </summary>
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
