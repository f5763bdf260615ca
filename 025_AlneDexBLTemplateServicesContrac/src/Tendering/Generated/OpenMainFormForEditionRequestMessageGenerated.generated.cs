namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("AlneDex.BLTemplate.CodeGeneration", "18.19.0.17")]
    [System.Runtime.Serialization.DataContractAttribute(Name="OpenMainFormForEditionRequestMessage", Namespace="http://contracts.example/AlneDex.BLTemplate/contracts/20210422")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="OpenMainFormForEditionRequestMessage", WrapperNamespace="http://contracts.example/AlneDex.BLTemplate/contracts/20210422", IsWrapped=true)]
    public class OpenMainFormForEditionRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        private long _divisionId;
        
        private System.Nullable<long> _inboxEnvelopeId;
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        protected OpenMainFormForEditionRequestMessageGenerated() : 
                base() 
        {
        }
        
        public OpenMainFormForEditionRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) 
        {
        }
        
        public OpenMainFormForEditionRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) 
        {
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://contracts.example/AlneDex.BLTemplate/contracts/20210422")]
        public long DivisionId {
            get {
                return this._divisionId;
            }
            set {
                this._divisionId = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://contracts.example/AlneDex.BLTemplate/contracts/20210422")]
        public System.Nullable<long> InboxEnvelopeId {
            get {
                return this._inboxEnvelopeId;
            }
            set {
                this._inboxEnvelopeId = value;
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
