/*
 * Body of the simple opportunity dossier creation request: seventeen MessageBodyMember properties,
 * fourteen strings plus one nested source contract, a bool and an int. Each property reads and
 * writes its own field with no validation, so nothing here enforces required fields.
 * ShouldCreateMessage and ProcedureProfileVersion are plain value types, so when unset they are
 * sent as false and 0 rather than null.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated {
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class CreateSimpleOpportunityDossierRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        private string _buyerPPIUniqueIdentifier;
        
        /// <summary>
        /// CompanyCode and BuyerCompanyCode are independent fields; no code here copies one into
        /// the other or checks that they agree.
        /// </summary>
        private string _companyCode;
        
        private string _requestUniqueIdentifier;
        
        private string _requestName;
        
        private string _requestDescription;
        
        private string _requestReference;
        
        private string _buyerCompanyCode;
        
        private string _buyerResponsibleUserCode;
        
        /// <summary>
        /// Stored as a plain string; no format or address check is made here.
        /// </summary>
        private string _messageBoxRequestAddress;
        
        private string _requestMarket;
        
        private string _contractUniqueIdentifier;
        
        /// <summary>
        /// Plain bool: an unassigned request carries false, so a caller that wants true must set it
        /// explicitly.
        /// </summary>
        private bool _shouldCreateMessage;
        
        private string _originatorInterestCode;
        
        /// <summary>
        /// The nested source contract starts null and is stored by reference.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.Tendering.OpportunitySourceDataContract _creationSource;
        
        private string _procedureProfileName;
        
        /// <summary>
        /// Plain int defaulting to 0. A request built without setting it carries version 0 next to
        /// whatever ProcedureProfileName holds, and the receiver cannot tell that 0 apart from an
        /// explicit 0.
        /// </summary>
        private int _procedureProfileVersion;
        
        /// <summary>
        /// DocUniqueName is a separate field from RequestUniqueIdentifier; both start null, and
        /// neither is derived from the other.
        /// </summary>
        private string _docUniqueName;
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
                
        /// <summary>
        /// Protected: outside the hierarchy, the request must start from a caller or message info.
        /// </summary>
        protected CreateSimpleOpportunityDossierRequestMessageGenerated() {
        }
        
        /// <summary>
        /// Forwards the caller only; the seventeen body fields stay at null, false or 0 until set.
        /// </summary>
        public CreateSimpleOpportunityDossierRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }

        /// <summary>
        /// Message-info overload; the body fields are likewise left at their defaults.
        /// </summary>
        public CreateSimpleOpportunityDossierRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
        
        /// <summary>
        /// Each property below is a bare get/set over its field, with no trimming, case change or
        /// null check, so the value read back is exactly the value assigned.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string BuyerPPIUniqueIdentifier {
            get {
                return _buyerPPIUniqueIdentifier;
            }
            set {
                _buyerPPIUniqueIdentifier = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string CompanyCode {
            get {
                return _companyCode;
            }
            set {
                _companyCode = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string RequestUniqueIdentifier {
            get {
                return _requestUniqueIdentifier;
            }
            set {
                _requestUniqueIdentifier = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string RequestName {
            get {
                return _requestName;
            }
            set {
                _requestName = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string RequestDescription {
            get {
                return _requestDescription;
            }
            set {
                _requestDescription = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string RequestReference {
            get {
                return _requestReference;
            }
            set {
                _requestReference = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string BuyerCompanyCode {
            get {
                return _buyerCompanyCode;
            }
            set {
                _buyerCompanyCode = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string BuyerResponsibleUserCode {
            get {
                return _buyerResponsibleUserCode;
            }
            set {
                _buyerResponsibleUserCode = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string MessageBoxRequestAddress {
            get {
                return _messageBoxRequestAddress;
            }
            set {
                _messageBoxRequestAddress = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string RequestMarket {
            get {
                return _requestMarket;
            }
            set {
                _requestMarket = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ContractUniqueIdentifier {
            get {
                return _contractUniqueIdentifier;
            }
            set {
                _contractUniqueIdentifier = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public bool ShouldCreateMessage {
            get {
                return _shouldCreateMessage;
            }
            set {
                _shouldCreateMessage = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string OriginatorInterestCode {
            get {
                return _originatorInterestCode;
            }
            set {
                _originatorInterestCode = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.Tendering.OpportunitySourceDataContract CreationSource {
            get {
                return _creationSource;
            }
            set {
                _creationSource = value;
            }
        }
        
        /// <summary>
        /// ProcedureProfileName and ProcedureProfileVersion are set separately; nothing keeps them
        /// consistent, so changing the name leaves the old version number in place.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ProcedureProfileName {
            get {
                return _procedureProfileName;
            }
            set {
                _procedureProfileName = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public int ProcedureProfileVersion {
            get {
                return _procedureProfileVersion;
            }
            set {
                _procedureProfileVersion = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string DocUniqueName {
            get {
                return _docUniqueName;
            }
            set {
                _docUniqueName = value;
            }
        }
        
        /// <summary>
        /// Not a body member, so it is left out of the message; the field behind it is marked
        /// NonSerialized.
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
