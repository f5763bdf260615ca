namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("AlneDex.BLTemplate.CodeGeneration", "18.19.0.17")]
    [System.Runtime.Serialization.DataContractAttribute(Name="OpportunityDossierWorkAreaCreateGeneralMessageResponseMessage", Namespace="http://contracts.example/AlneDex.BLTemplate/contracts/20210422")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="OpportunityDossierWorkAreaCreateGeneralMessageResponseMessage", WrapperNamespace="http://contracts.example/AlneDex.BLTemplate/contracts/20210422", IsWrapped=true)]
    public class OpportunityDossierWorkAreaCreateGeneralMessageResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Guid _messageUniqueIdentifier;
        
        private long _messageId;
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://contracts.example/AlneDex.BLTemplate/contracts/20210422")]
        public System.Guid MessageUniqueIdentifier {
            get {
                return this._messageUniqueIdentifier;
            }
            set {
                this._messageUniqueIdentifier = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://contracts.example/AlneDex.BLTemplate/contracts/20210422")]
        public long MessageId {
            get {
                return this._messageId;
            }
            set {
                this._messageId = value;
            }
        }
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this._extensionDataField;
            }
            set {
                this._extensionDataField = value;
            }
        }
    }
}
