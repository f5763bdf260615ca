namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("AlneDex.BLTemplate.CodeGeneration", "18.19.0.17")]
    [System.Runtime.Serialization.DataContractAttribute(Name="OpportunityDossierWorkAreaCreateGeneralMessageRequestMessage", Namespace="http://contracts.example/AlneDex.BLTemplate/contracts/20210422")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="OpportunityDossierWorkAreaCreateGeneralMessageRequestMessage", WrapperNamespace="http://contracts.example/AlneDex.BLTemplate/contracts/20210422", IsWrapped=true)]
    public class OpportunityDossierWorkAreaCreateGeneralMessageRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        private string _buyerPPI;
        
        private string _supplierPPI;
        
        private System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageOriginSideDataContract> _messageSide;
        
        private string _requestUniqueIdentifier;
        
        private string _dossierUniqueIdentifier;
        
        private string _procedureReference;
        
        private string _procedureDescrition;
        
        private string _procedureLink;
        
        private string _buyerDossierMsgBoxAddress;
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        protected OpportunityDossierWorkAreaCreateGeneralMessageRequestMessageGenerated() : 
                base() 
        {
        }
        
        public OpportunityDossierWorkAreaCreateGeneralMessageRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) 
        {
        }
        
        public OpportunityDossierWorkAreaCreateGeneralMessageRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) 
        {
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://contracts.example/AlneDex.BLTemplate/contracts/20210422")]
        public string BuyerPPI {
            get {
                return this._buyerPPI;
            }
            set {
                this._buyerPPI = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://contracts.example/AlneDex.BLTemplate/contracts/20210422")]
        public string SupplierPPI {
            get {
                return this._supplierPPI;
            }
            set {
                this._supplierPPI = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://contracts.example/AlneDex.BLTemplate/contracts/20210422")]
        public System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageOriginSideDataContract> MessageSide {
            get {
                return this._messageSide;
            }
            set {
                this._messageSide = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://contracts.example/AlneDex.BLTemplate/contracts/20210422")]
        public string RequestUniqueIdentifier {
            get {
                return this._requestUniqueIdentifier;
            }
            set {
                this._requestUniqueIdentifier = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://contracts.example/AlneDex.BLTemplate/contracts/20210422")]
        public string DossierUniqueIdentifier {
            get {
                return this._dossierUniqueIdentifier;
            }
            set {
                this._dossierUniqueIdentifier = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://contracts.example/AlneDex.BLTemplate/contracts/20210422")]
        public string ProcedureReference {
            get {
                return this._procedureReference;
            }
            set {
                this._procedureReference = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://contracts.example/AlneDex.BLTemplate/contracts/20210422")]
        public string ProcedureDescrition {
            get {
                return this._procedureDescrition;
            }
            set {
                this._procedureDescrition = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://contracts.example/AlneDex.BLTemplate/contracts/20210422")]
        public string ProcedureLink {
            get {
                return this._procedureLink;
            }
            set {
                this._procedureLink = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://contracts.example/AlneDex.BLTemplate/contracts/20210422")]
        public string BuyerDossierMsgBoxAddress {
            get {
                return this._buyerDossierMsgBoxAddress;
            }
            set {
                this._buyerDossierMsgBoxAddress = value;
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
