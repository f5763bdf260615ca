namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("AlneDex.BLTemplate.CodeGeneration", "18.19.0.17")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PartyPersistResponseMessage", Namespace="http://contracts.example/AlneDex.BLTemplate/contracts/20210422")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="PartyPersistResponseMessage", WrapperNamespace="http://contracts.example/AlneDex.BLTemplate/contracts/20210422", IsWrapped=true)]
    public class PartyPersistResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        private AlneDex.Services.Marketplace.Contracts.Tendering.PartyDataContract _createdParty;
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://contracts.example/AlneDex.BLTemplate/contracts/20210422")]
        public AlneDex.Services.Marketplace.Contracts.Tendering.PartyDataContract CreatedParty {
            get {
                return this._createdParty;
            }
            set {
                this._createdParty = value;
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
