namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("AlneDex.BLTemplate.CodeGeneration", "18.19.0.17")]
    [System.Runtime.Serialization.DataContractAttribute(Name="OpenPhaseResponseMessage", Namespace="http://contracts.example/AlneDex.BLTemplate/contracts/20210422")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="OpenPhaseResponseMessage", WrapperNamespace="http://contracts.example/AlneDex.BLTemplate/contracts/20210422", IsWrapped=true)]
    public class OpenPhaseResponseMessageGenerated : ProcedureInboxBaseResponseMessage, System.Runtime.Serialization.IExtensibleDataObject {
        
        private AlneDex.Services.Marketplace.Contracts.Tendering.OpeningPhaseSimpleViewDataContract _openedPhase;
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://contracts.example/AlneDex.BLTemplate/contracts/20210422")]
        public AlneDex.Services.Marketplace.Contracts.Tendering.OpeningPhaseSimpleViewDataContract OpenedPhase {
            get {
                return this._openedPhase;
            }
            set {
                this._openedPhase = value;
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
