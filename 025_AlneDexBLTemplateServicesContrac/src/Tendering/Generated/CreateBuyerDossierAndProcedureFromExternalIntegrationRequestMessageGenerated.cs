/*
 * Defines, as one WCF message contract, the request body for creating a buyer dossier and its
 * procedure from an external integration. Twenty-four properties marked MessageBodyMember each map
 * to a private field with a plain get and set. No defaults are filled in, no cross-field checks
 * run, and reference values are stored without copying. Collections use CustomListDataContract
 * lists and Dictionary maps, and the flags are bool or Nullable bool. The class extends
 * RequestMessageDataContract through three forwarding constructors and implements
 * IExtensibleDataObject through ExtensionData.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using CD = Fenlalio.CommonLibrary.SOA;


    [System.ServiceModel.MessageContract()]
    public class CreateBuyerDossierAndProcedureFromExternalIntegrationRequestMessageGenerated : CD.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// Serializers that honor NonSerialized skip this field. It is reachable only through
        /// ExtensionData, which is not a message body member.
        /// </summary>
        [System.NonSerialized]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// All twenty-four fields start at their type defaults: strings, data contracts, lists and
        /// dictionaries are null, OtherDocumentsRequired is false and
        /// InvitationSuggestCompaniesByCategory is null.
        /// </summary>
        private string _catalogUniqueIdentifierField;
        private global::AlneDex.Services.Marketplace.Contracts.Tendering.BuyerDossierDataContract _buyerDossierField;
        private string _operationReferenceField;
        private global::AlneDex.Services.Community.Contracts.Common.LocationDataContract _locationField;
        private CD.CustomListDataContract<global::AlneDex.Services.Community.Contracts.Common.LocationDataContract> _additionalContractLocationsField;
        private string _procedureTeamIntegrationUniqueIdentifierField;
        private CD.CustomListDataContract<global::AlneDex.Services.Marketplace.Contracts.Tendering.InternalCommentsDataContract> _internalCommentsField;
        private string _buyerDossierCategorizationNormField;
        private string _buyerDossierCategoryCodeField;
        private global::AlneDex.CommonBusiness.Services.Contracts.Categories.CategorizationItemDataContract _supplementaryCategoryField;
        /// <summary>
        /// Keyed by CategorizationItemDataContract objects, so key matching follows that type's
        /// Equals and GetHashCode. Under default reference equality, two separately built items
        /// with equal content would count as different keys.
        /// </summary>
        private System.Collections.Generic.Dictionary<global::AlneDex.CommonBusiness.Services.Contracts.Categories.CategorizationItemDataContract, global::AlneDex.CommonBusiness.Services.Contracts.Categories.CategorizationItemDataContract> _additionalCategoryCodesField;
        private global::AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureRequestDataContract _procedureRequestField;
        private CD.CustomListDataContract<global::AlneDex.Services.Marketplace.Contracts.Tendering.RequestDateDataContract> _requestDatesField;
        private CD.CustomListDataContract<global::AlneDex.Services.Marketplace.Contracts.Tendering.EvaluationConfigDataContract> _evaluationField;
        private CD.CustomListDataContract<global::AlneDex.Services.Marketplace.Contracts.Tendering.RequestAttestationDataContract> _attestationDocumentsField;
        private bool _otherDocumentsRequiredField;
        private CD.CustomListDataContract<global::AlneDex.Services.Marketplace.Contracts.Tendering.RequestAttestationDataContract> _otherDocumentsListField;
        private CD.CustomListDataContract<global::AlneDex.Services.Marketplace.Contracts.Tendering.LotDataContract> _lotsField;
        private global::AlneDex.Services.Marketplace.Contracts.Eauctions.EAuctionRequestDataContract _eAuctionField;
        private CD.CustomListDataContract<global::AlneDex.Services.Marketplace.Contracts.TenderingSupport.DataSheetQuestionnaireToIntegrateDataContract> _questionnairesField;
        private global::AlneDex.Services.Marketplace.Contracts.Tendering.ContractDocListDataContract _contractDocumentField;
        /// <summary>
        /// InvitationCategoryCodes and Invitation are two separate maps of the same
        /// string-to-string type. Swapping them compiles without complaint, so take care when
        /// assigning them.
        /// </summary>
        private System.Collections.Generic.Dictionary<string, string> _invitationCategoryCodesField;
        private System.Nullable<bool> _invitationSuggestCompaniesByCategoryField;
        private System.Collections.Generic.Dictionary<string, string> _invitationField;
        
        /// <summary>
        /// Protected, so public callers must supply caller or request info, and each overload
        /// passes its argument straight to RequestMessageDataContract.
        /// </summary>
        protected CreateBuyerDossierAndProcedureFromExternalIntegrationRequestMessageGenerated():
                base()
        {
        }
        
        public CreateBuyerDossierAndProcedureFromExternalIntegrationRequestMessageGenerated(CD.IRequestCaller reqCaller):
                base(reqCaller)
        {
        }
        
        public CreateBuyerDossierAndProcedureFromExternalIntegrationRequestMessageGenerated(CD.RequestMessageInfo reqInfo):
                base(reqInfo)
        {
        }
        
        /// <summary>
        /// A plain string with no format or length check, so null, empty and whitespace values are
        /// all stored as given.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string CatalogUniqueIdentifier
        {
            get
            {
                return this._catalogUniqueIdentifierField;
            }
            set
            {
                this._catalogUniqueIdentifierField = value;
            }
        }
        
        /// <summary>
        /// Stores the BuyerDossierDataContract reference, so changes made to that object after
        /// assignment are visible through this message.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public global::AlneDex.Services.Marketplace.Contracts.Tendering.BuyerDossierDataContract BuyerDossier
        {
            get
            {
                return this._buyerDossierField;
            }
            set
            {
                this._buyerDossierField = value;
            }
        }
        
        /// <summary>
        /// Like the other identifier strings here, OperationReference is not trimmed or validated
        /// when set.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string OperationReference
        {
            get
            {
                return this._operationReferenceField;
            }
            set
            {
                this._operationReferenceField = value;
            }
        }
        
        /// <summary>
        /// A single LocationDataContract, kept apart from the AdditionalContractLocations list of
        /// the same element type. Nothing links the two or requires either one to be set.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public global::AlneDex.Services.Community.Contracts.Common.LocationDataContract Location
        {
            get
            {
                return this._locationField;
            }
            set
            {
                this._locationField = value;
            }
        }
        
        /// <summary>
        /// Null and an empty CustomListDataContract are distinct states here, and the property
        /// reports whichever one was assigned.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public CD.CustomListDataContract<global::AlneDex.Services.Community.Contracts.Common.LocationDataContract> AdditionalContractLocations
        {
            get
            {
                return this._additionalContractLocationsField;
            }
            set
            {
                this._additionalContractLocationsField = value;
            }
        }
        
        /// <summary>
        /// The identifier string is stored exactly as given, and no lookup or uniqueness check
        /// happens in this class.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ProcedureTeamIntegrationUniqueIdentifier
        {
            get
            {
                return this._procedureTeamIntegrationUniqueIdentifierField;
            }
            set
            {
                this._procedureTeamIntegrationUniqueIdentifierField = value;
            }
        }
        
        /// <summary>
        /// The list reference is kept as given, so adding comments to the list after assignment
        /// changes the message content.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public CD.CustomListDataContract<global::AlneDex.Services.Marketplace.Contracts.Tendering.InternalCommentsDataContract> InternalComments
        {
            get
            {
                return this._internalCommentsField;
            }
            set
            {
                this._internalCommentsField = value;
            }
        }
        
        /// <summary>
        /// The categorization norm and the category code are two independent strings, and setting
        /// one does not set or validate the other.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string BuyerDossierCategorizationNorm
        {
            get
            {
                return this._buyerDossierCategorizationNormField;
            }
            set
            {
                this._buyerDossierCategorizationNormField = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string BuyerDossierCategoryCode
        {
            get
            {
                return this._buyerDossierCategoryCodeField;
            }
            set
            {
                this._buyerDossierCategoryCodeField = value;
            }
        }
        
        /// <summary>
        /// A single CategorizationItemDataContract, held apart from the pairs in
        /// AdditionalCategoryCodes.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public global::AlneDex.CommonBusiness.Services.Contracts.Categories.CategorizationItemDataContract SupplementaryCategory
        {
            get
            {
                return this._supplementaryCategoryField;
            }
            set
            {
                this._supplementaryCategoryField = value;
            }
        }
        
        /// <summary>
        /// Normal Dictionary behavior applies: Add with a key already present throws
        /// ArgumentException, while the indexer overwrites. A second item for the same key through
        /// the indexer therefore keeps only the latest value.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Collections.Generic.Dictionary<global::AlneDex.CommonBusiness.Services.Contracts.Categories.CategorizationItemDataContract, global::AlneDex.CommonBusiness.Services.Contracts.Categories.CategorizationItemDataContract> AdditionalCategoryCodes
        {
            get
            {
                return this._additionalCategoryCodesField;
            }
            set
            {
                this._additionalCategoryCodesField = value;
            }
        }
        
        /// <summary>
        /// Stores the ProcedureRequestDataContract reference with no null check.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public global::AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureRequestDataContract ProcedureRequest
        {
            get
            {
                return this._procedureRequestField;
            }
            set
            {
                this._procedureRequestField = value;
            }
        }
        
        /// <summary>
        /// RequestDates, Evaluation, AttestationDocuments, OtherDocumentsList, Lots and
        /// Questionnaires are all CustomListDataContract properties that handle references the same
        /// plain way: null until set, no copying and no element checks.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public CD.CustomListDataContract<global::AlneDex.Services.Marketplace.Contracts.Tendering.RequestDateDataContract> RequestDates
        {
            get
            {
                return this._requestDatesField;
            }
            set
            {
                this._requestDatesField = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public CD.CustomListDataContract<global::AlneDex.Services.Marketplace.Contracts.Tendering.EvaluationConfigDataContract> Evaluation
        {
            get
            {
                return this._evaluationField;
            }
            set
            {
                this._evaluationField = value;
            }
        }
        
        /// <summary>
        /// AttestationDocuments and OtherDocumentsList share the element type
        /// RequestAttestationDataContract but are stored in separate fields, so items placed in one
        /// never appear in the other.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public CD.CustomListDataContract<global::AlneDex.Services.Marketplace.Contracts.Tendering.RequestAttestationDataContract> AttestationDocuments
        {
            get
            {
                return this._attestationDocumentsField;
            }
            set
            {
                this._attestationDocumentsField = value;
            }
        }
        
        /// <summary>
        /// A plain bool, independent of OtherDocumentsList, so it can be true with a null or empty
        /// list, or false with items, without any error.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public bool OtherDocumentsRequired
        {
            get
            {
                return this._otherDocumentsRequiredField;
            }
            set
            {
                this._otherDocumentsRequiredField = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public CD.CustomListDataContract<global::AlneDex.Services.Marketplace.Contracts.Tendering.RequestAttestationDataContract> OtherDocumentsList
        {
            get
            {
                return this._otherDocumentsListField;
            }
            set
            {
                this._otherDocumentsListField = value;
            }
        }
        
        /// <summary>
        /// Lots may hold any number of LotDataContract items, including zero, and the count is not
        /// checked here.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public CD.CustomListDataContract<global::AlneDex.Services.Marketplace.Contracts.Tendering.LotDataContract> Lots
        {
            get
            {
                return this._lotsField;
            }
            set
            {
                this._lotsField = value;
            }
        }
        
        /// <summary>
        /// Null when no EAuctionRequestDataContract is assigned, and the property reports exactly
        /// what was stored.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public global::AlneDex.Services.Marketplace.Contracts.Eauctions.EAuctionRequestDataContract EAuction
        {
            get
            {
                return this._eAuctionField;
            }
            set
            {
                this._eAuctionField = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public CD.CustomListDataContract<global::AlneDex.Services.Marketplace.Contracts.TenderingSupport.DataSheetQuestionnaireToIntegrateDataContract> Questionnaires
        {
            get
            {
                return this._questionnairesField;
            }
            set
            {
                this._questionnairesField = value;
            }
        }
        
        /// <summary>
        /// Holds a single ContractDocListDataContract object rather than a CustomListDataContract.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public global::AlneDex.Services.Marketplace.Contracts.Tendering.ContractDocListDataContract ContractDocument
        {
            get
            {
                return this._contractDocumentField;
            }
            set
            {
                this._contractDocumentField = value;
            }
        }
        
        /// <summary>
        /// String keys use Dictionary's default ordinal comparer unless the assigned dictionary was
        /// built with another one, and the setter keeps whichever instance it gets.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Collections.Generic.Dictionary<string, string> InvitationCategoryCodes
        {
            get
            {
                return this._invitationCategoryCodesField;
            }
            set
            {
                this._invitationCategoryCodesField = value;
            }
        }
        
        /// <summary>
        /// Nullable, so it has three states: null when not sent, true, or false. HasValue tells
        /// null apart from false.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> InvitationSuggestCompaniesByCategory
        {
            get
            {
                return this._invitationSuggestCompaniesByCategoryField;
            }
            set
            {
                this._invitationSuggestCompaniesByCategoryField = value;
            }
        }
        
        /// <summary>
        /// Another Dictionary of string to string: duplicate keys behave as in
        /// AdditionalCategoryCodes, and the reference is stored without copying.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Collections.Generic.Dictionary<string, string> Invitation
        {
            get
            {
                return this._invitationField;
            }
            set
            {
                this._invitationField = value;
            }
        }
        
        /// <summary>
        /// Implements IExtensibleDataObject by storing whatever ExtensionDataObject is assigned. It
        /// has no MessageBodyMember attribute, so it is not written into the message body.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this._extensionDataField;
            }
            set
            {
                this._extensionDataField = value;
            }
        }
    }
}
