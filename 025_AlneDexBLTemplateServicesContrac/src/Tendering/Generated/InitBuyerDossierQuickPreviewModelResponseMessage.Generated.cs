/*
 * Response message contract returning a quick-preview summary of one buyer dossier. It holds
 * identifying strings, state and phase text, a procedure profile name, a nullable reply deadline,
 * a currency code and a list of reply rows. Each property is a plain get/set over its own field
 * and is sent as a separate body member; ExtensionData is the exception. With no constructor
 * declared, the compiler's public parameterless one creates an instance with every member null.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public partial class InitBuyerDossierQuickPreviewModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Nothing here checks this identifier against the UniqueIdentifier of the request message.
        /// </summary>
        private string _uniqueIdentifier;
        
        private string _reference;
        
        private string _name;
        
        /// <summary>
        /// State and phase are free strings, not enums. Any text, including null, is accepted, and
        /// this class enforces no set of allowed values.
        /// </summary>
        private string _state;
        
        private string _actualPhase;
        
        private string _procedureProfileName;
        
        /// <summary>
        /// Null means no deadline was supplied. This class does no DateTime Kind conversion, so a
        /// receiver comparing the value with the current time must know whether the sender used
        /// local, UTC or unspecified time.
        /// </summary>
        private System.Nullable<System.DateTime> _repliesDeadLine;
        
        /// <summary>
        /// A plain string whose format is not validated here.
        /// </summary>
        private string _dossierCurrencyCode;
        
        /// <summary>
        /// Reply rows for the preview. Null and empty stay distinct, since no default list is
        /// created.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.ReplyAnalysisQuickPreviewSearchQueryResultSetDataContract> _replies;
        
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string UniqueIdentifier
        {
            get {
                return this._uniqueIdentifier;
            }
            set {
                this._uniqueIdentifier = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string Reference
        {
            get {
                return this._reference;
            }
            set {
                this._reference = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string Name
        {
            get {
                return this._name;
            }
            set {
                this._name = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string State
        {
            get {
                return this._state;
            }
            set {
                this._state = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ActualPhase
        {
            get {
                return this._actualPhase;
            }
            set {
                this._actualPhase = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ProcedureProfileName
        {
            get {
                return this._procedureProfileName;
            }
            set {
                this._procedureProfileName = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<System.DateTime> RepliesDeadLine
        {
            get {
                return this._repliesDeadLine;
            }
            set {
                this._repliesDeadLine = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string DossierCurrencyCode
        {
            get {
                return this._dossierCurrencyCode;
            }
            set {
                this._dossierCurrencyCode = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.ReplyAnalysisQuickPreviewSearchQueryResultSetDataContract> Replies
        {
            get {
                return this._replies;
            }
            set {
                this._replies = value;
            }
        }
        
        /// <summary>
        /// Receives members a data-contract serializer could not map, so they can be written back
        /// on reserialization. It is not a message body member.
        /// </summary>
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
