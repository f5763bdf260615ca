/*
 * Response message contract returning what a clarifications message box needs. It carries a buyer
 * dossier's message rows, recipient ids, the dossier and procedure request objects, the dossier's
 * identifier, and two nullable settings for questions. The fields are independent and sent as
 * separate body members, and nothing here derives one from another. An instance from the implicit
 * public constructor starts with all of them null.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public partial class InitBuyerDossierWorkAreaClarificationsMessageBoxModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Message rows stored as assigned, with no sorting, filtering or copying here.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.GetMessagesByBuyerDossierUniqueIdentifierQueryResultSetDataContract> _clarifications;
        
        /// <summary>
        /// Recipient ids as longs. Duplicates are not removed, and nothing here checks the ids
        /// against any recipient list.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> _selectedRecipients;
        
        /// <summary>
        /// The full dossier object and a separate identifier string are both carried but not kept
        /// in step. Setting BuyerDossier does not fill BuyerDossierUniqueIdentifier.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.Tendering.BuyerDossierDataContract _buyerDossier;
        
        private string _buyerDossierUniqueIdentifier;
        
        /// <summary>
        /// Procedure request object carried alongside the dossier. It can be null independently of
        /// BuyerDossier.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureRequestDataContract _procedureRequest;
        
        /// <summary>
        /// Null, true and false are all distinct for this flag. The selected message is a nullable
        /// long, so null is distinct from an id of 0.
        /// </summary>
        private System.Nullable<bool> _messageQuestionsEnabled;
        
        private System.Nullable<long> _messageQuestionsSelectedMessage;
        
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.GetMessagesByBuyerDossierUniqueIdentifierQueryResultSetDataContract> Clarifications
        {
            get {
                return this._clarifications;
            }
            set {
                this._clarifications = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> SelectedRecipients
        {
            get {
                return this._selectedRecipients;
            }
            set {
                this._selectedRecipients = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.Tendering.BuyerDossierDataContract BuyerDossier
        {
            get {
                return this._buyerDossier;
            }
            set {
                this._buyerDossier = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string BuyerDossierUniqueIdentifier
        {
            get {
                return this._buyerDossierUniqueIdentifier;
            }
            set {
                this._buyerDossierUniqueIdentifier = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureRequestDataContract ProcedureRequest
        {
            get {
                return this._procedureRequest;
            }
            set {
                this._procedureRequest = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> MessageQuestionsEnabled
        {
            get {
                return this._messageQuestionsEnabled;
            }
            set {
                this._messageQuestionsEnabled = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<long> MessageQuestionsSelectedMessage
        {
            get {
                return this._messageQuestionsSelectedMessage;
            }
            set {
                this._messageQuestionsSelectedMessage = value;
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
