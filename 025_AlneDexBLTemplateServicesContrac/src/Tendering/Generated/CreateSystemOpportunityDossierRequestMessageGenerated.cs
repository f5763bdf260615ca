/*
 * Body of the system opportunity dossier creation request: four body members, an interest notice,
 * a contract notice reference, a buyer company reference and an interest scope string. Every
 * accessor is a pass-through with no checks.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated {
    
        
    [System.ServiceModel.MessageContractAttribute()]
    public class CreateSystemOpportunityDossierRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// The three nested contracts start null and are stored by reference, so changing the
        /// notice object after assigning it changes what this message sends.
        /// </summary>
        private Fenlalio.CommonLibrary.Services.Contracts.Communications.InterestNoticeDataContract _interestNotice;
        
        private AlneDex.Services.Marketplace.Contracts.References.ContractNoticeRefDataContract _contractNotice;
        
        private AlneDex.Services.Marketplace.Contracts.References.CompanyRefDataContract _buyerCompany;
        
        /// <summary>
        /// Plain string; nothing here limits it to a set of values.
        /// </summary>
        private string _interestScope;
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected, so outside code must use the caller or message-info constructor.
        /// </summary>
        protected CreateSystemOpportunityDossierRequestMessageGenerated() {
        }
        
        /// <summary>
        /// Passes the caller to the request base; the four body fields remain null until set.
        /// </summary>
        public CreateSystemOpportunityDossierRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }

        /// <summary>
        /// Message-info overload, otherwise the same as the caller overload.
        /// </summary>
        public CreateSystemOpportunityDossierRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.Services.Contracts.Communications.InterestNoticeDataContract InterestNotice {
            get {
                return _interestNotice;
            }
            set {
                _interestNotice = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.References.ContractNoticeRefDataContract ContractNotice {
            get {
                return _contractNotice;
            }
            set {
                _contractNotice = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.References.CompanyRefDataContract BuyerCompany {
            get {
                return _buyerCompany;
            }
            set {
                _buyerCompany = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string InterestScope {
            get {
                return _interestScope;
            }
            set {
                _interestScope = value;
            }
        }
        
        /// <summary>
        /// Has no MessageBodyMemberAttribute, so it is not part of the message body; its backing
        /// field is NonSerialized.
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
