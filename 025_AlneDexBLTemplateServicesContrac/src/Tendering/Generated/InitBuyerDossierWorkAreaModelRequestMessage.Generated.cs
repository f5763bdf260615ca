/*
 * Request message contract that asks for a buyer-dossier work area model. It carries a document
 * identifier and name, flags about an external proposal and a matching step, the identifier of a
 * request to copy, and the init action name. Every flag is a nullable bool, so a sender can leave
 * it unset instead of sending false. The protected constructor and the two public forwarding
 * constructors are mirrored by the hand-written InitBuyerDossierWorkAreaModelRequestMessage, which
 * derives from this class.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public partial class InitBuyerDossierWorkAreaModelRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Identifier of the document, stored as given with no check for null or empty.
        /// </summary>
        private string _docUniqueIdentifier;
        
        /// <summary>
        /// These two flags are independent. ExternalProposalSubmited can be true while
        /// ReplyIsExternalProposal is false or null, and any combination reaches the receiver as
        /// set.
        /// </summary>
        private System.Nullable<bool> _replyIsExternalProposal;
        
        private System.Nullable<bool> _externalProposalSubmited;
        
        /// <summary>
        /// The name is carried separately from DocUniqueIdentifier, and the two are not checked
        /// against each other.
        /// </summary>
        private string _docUniqueName;
        
        /// <summary>
        /// Starts as null, so a receiver reading it has to treat null as a value separate from
        /// false.
        /// </summary>
        private System.Nullable<bool> _ignoreMatchingStep;
        
        /// <summary>
        /// A second identifier, separate from DocUniqueIdentifier. Both can be set in one request,
        /// and this class does not choose between them.
        /// </summary>
        private string _docUniqueIdentifierRequestToCopy;
        
        private string _controllerInitActionName;
        
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected, so in C# only derived types can build an instance without a caller or request
        /// info. All fields start null.
        /// </summary>
        protected InitBuyerDossierWorkAreaModelRequestMessageGenerated() {
        }
        
        /// <summary>
        /// Each public constructor passes its single argument to RequestMessageDataContract and
        /// sets no body member.
        /// </summary>
        public InitBuyerDossierWorkAreaModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public InitBuyerDossierWorkAreaModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string DocUniqueIdentifier
        {
            get {
                return this._docUniqueIdentifier;
            }
            set {
                this._docUniqueIdentifier = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> ReplyIsExternalProposal
        {
            get {
                return this._replyIsExternalProposal;
            }
            set {
                this._replyIsExternalProposal = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> ExternalProposalSubmited
        {
            get {
                return this._externalProposalSubmited;
            }
            set {
                this._externalProposalSubmited = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string DocUniqueName
        {
            get {
                return this._docUniqueName;
            }
            set {
                this._docUniqueName = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> IgnoreMatchingStep
        {
            get {
                return this._ignoreMatchingStep;
            }
            set {
                this._ignoreMatchingStep = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string DocUniqueIdentifierRequestToCopy
        {
            get {
                return this._docUniqueIdentifierRequestToCopy;
            }
            set {
                this._docUniqueIdentifierRequestToCopy = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ControllerInitActionName
        {
            get {
                return this._controllerInitActionName;
            }
            set {
                this._controllerInitActionName = value;
            }
        }
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get {
                return this._extensionDataField;
            }
            set {
                this._extensionDataField = value;
            }
        }
    }
}
