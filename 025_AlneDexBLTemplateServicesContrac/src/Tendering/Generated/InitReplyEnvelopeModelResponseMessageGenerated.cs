/*
 * Carries the data of one response message as a WCF message contract in which every property
 * marked MessageBodyMember becomes one part of the SOAP body, backed by a private field of the
 * same name. No member computes, checks or links values, so whatever the service assigns is
 * exactly what the client reads back. States, counts and most flags are wrapped in Nullable, so
 * "not set" travels as null, apart from any real value. Besides inheriting
 * ResponseMessageDataContract, the class implements IExtensibleDataObject through ExtensionData,
 * which is kept out of the body parts.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	using System;
	using Fenlalio.CommonLibrary.Extensions;
	using Fenlalio.CommonLibrary.SOA;
	using Fenlalio.CommonLibrary.Services.Contracts.Documents;
	using AlneDex.Services.Community.Contracts.Administrativedocuments;
	using AlneDex.Services.Marketplace.Contracts.DataSheet;
	using AlneDex.Services.Marketplace.Contracts.Tendering;
	/// <summary>
	/// MessageContract makes WCF map this type directly onto a SOAP message. Body members that have
	/// no explicit Order are written in alphabetical order of their names, so moving fields or
	/// properties around in this file does not change the wire layout, while renaming a property
	/// does.
	/// </summary>
	[System.ServiceModel.MessageContract]
	public class InitReplyEnvelopeModelResponseMessageGenerated : ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		/// <summary>
		/// NonSerialized keeps this field out of formatters that honour SerializableAttribute; the
		/// data it holds is reached only through the ExtensionData property at the end of the
		/// class.
		/// </summary>
		[System.NonSerializedAttribute()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		/// <summary>
		/// Each field from here down backs exactly one MessageBodyMember property and is touched
		/// nowhere else. None has an initializer, so each starts at its type's default: null for
		/// strings and Nullable values, false for the two plain booleans.
		/// </summary>
		private System.String _procedureDocumentUniqueIdentifierField;

		/// <summary>
		/// This state and the two after it are value types wrapped in Nullable, so a response can
		/// leave a state unset (null) instead of being forced to send the type's default member.
		/// </summary>
		private System.Nullable<AlneDex.Services.Marketplace.Contracts.Tendering.ReplyStateDataContract> _replyBaseStateField;
		
		private System.Nullable<AlneDex.Services.Marketplace.Contracts.Tendering.SalesContractStateDataContract> _salesContractStateField;
		
		private System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.ProcurementContractStateDataContract> _procurementContractStateField;
		
		/// <summary>
		/// This text is stored apart from ProcurementContractState, and nothing here derives one
		/// from the other. Code that changes the state must also set this text itself, or the two
		/// will disagree on the receiving side.
		/// </summary>
		private System.String _procurementContractStateTextField;
		
		private System.String _salesContractUniqueIdentifierField;
		
		private System.String _documentGroupUniqueIdentifierField;
		
		private System.Nullable<AlneDex.Services.Marketplace.Contracts.Tendering.PlaceDocTypeDataContract> _mainDocumentTypeField;
		
		private System.String _mainDocumentUniqueIdentifierField;
		
		private System.String _signatureTypeField;
		
		private AlneDex.Services.Marketplace.Contracts.Tendering.ReplyEnvelopeDataContract _currentEnvelopeField;
		
		private System.String _requestIdentifierField;
		
		private AlneDex.Services.Marketplace.Contracts.Tendering.ReplyEnvelopeItemDocDataContract _documentForUploadField;
		
		/// <summary>
		/// The three document counts are independent fields. MissingDocuments is not computed from
		/// the other two: a response with RequestedDocuments = 5 and SubmitedDocuments = 3 still
		/// carries null for MissingDocuments unless the sender sets it to 2.
		/// </summary>
		private System.Nullable<System.Int32> _requestedDocumentsField;
		
		private System.Nullable<System.Int32> _submitedDocumentsField;
		
		private System.Nullable<System.Int32> _missingDocumentsField;
		
		/// <summary>
		/// The list-typed fields are never initialized in this class, so each holds its default
		/// until a setter runs. Receivers have to cope with a list that was never assigned as well
		/// as with an empty one.
		/// </summary>
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<DocumentDataContract> _companyDocumentsField;
		
		/// <summary>
		/// InvalidSignatures and SelectedDocumentsList hold Int64 ids, while the sign-related
		/// members further down carry ids as a single string. Nothing here converts between the two
		/// forms.
		/// </summary>
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<System.Int64> _invalidSignaturesField;
		
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<System.Int64> _selectedDocumentsListField;
		
		private System.Nullable<System.Boolean> _questionnaireLockedField;
		
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<DataSheetAnswerViewModelReturnDataContract> _questionStatesField;
		
		private System.String _signDocumentIdsField;
		
		private System.String _signAllDocumentIdsField;
		
		private System.Nullable<System.Boolean> _saveToCompanyDocsField;
		
		private System.String _customOwnerCodesField;
		
		private System.String _customOwnerTypesField;
		
		private System.Nullable<System.Boolean> _includeConfidentialityCellField;
		
		private System.Nullable<System.Boolean> _confidentialityDisclaimerShownField;
		
		private System.String _confidentialityDisclaimerTextField;
		
		private System.String _calledByInstanceNameField;
		
		private System.String _calledByInstanceCodeField;
		
		private System.String _newDocumentDescriptionField;
		
		private System.String _parentModelKeyField;
		
		private System.String _salesContractParentModelKeyField;
		
		private System.String _additionalInformationField;
		
		/// <summary>
		/// Unlike the Nullable flags around them, these two booleans cannot be null. A response
		/// that never sets them sends false, so the receiver cannot tell "not set" apart from an
		/// explicit false.
		/// </summary>
		private System.Boolean _showAdditionalInformationField;
		
		private System.Boolean _showSubmissionAlsoInPaperField;
		
		/// <summary>
		/// RelatedDocuments and AllDocuments share one element type, but nothing here requires one
		/// list to be a subset of the other or keeps them in step.
		/// </summary>
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryResultSetDataContract> _relatedDocumentsField;
		
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryResultSetDataContract> _allDocumentsField;
		
		private System.Nullable<System.Boolean> _hasUnappliedAmendmentsField;
		
		private System.Nullable<System.Boolean> _showDocumentsConfidentialityStatusField;
		
		private System.String _languageCodeField;
		
		private System.Nullable<System.Boolean> _showReplyEnvelopeOptionsPopupInfoField;
		
		private System.String _processCodeBuyerField;
		
		private System.String _processCodeSupplierField;
		
		private System.Nullable<System.Boolean> _isCounterProposalField;
		
		private System.String _docUniqueIdentifierField;
		
		private System.Nullable<System.Boolean> _allSelectedQuestionnaireField;
		
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<System.Int64> _selectedDocumentsQuestionnaireListField;
		
		private System.Nullable<System.Boolean> _signButtonIsVisibleField;
		
		private System.String _parentUniqueIdentifierField;
		
		private System.Nullable<System.Boolean> _checkTimestampBalanceField;
		
		private System.String _currencyCodeField;
		
		private System.Nullable<System.Boolean> _hideWarrantyNumberAndWarrantyValidUntilField;
		
		/// <summary>
		/// A Nullable Int16: null means no value was sent, and otherwise the setter accepts any
		/// value in the Int16 range without a check.
		/// </summary>
		private System.Nullable<System.Int16> _totalsDecimalPlacesField;
		
		private System.String _marketField;
		
		private System.Nullable<System.Boolean> _isContractModificationField;
		
		/// <summary>
		/// This text pairs with the SalesContractState field declared near the top. As with the
		/// procurement pair, the two are set separately and nothing ties them together.
		/// </summary>
		private System.String _salesContractStateTextField;
		
		private System.Nullable<System.Boolean> _isFromSalesContractModificationField;
		
		private System.Nullable<System.Boolean> _contractAlreadyAcceptedOrRejectedByBuyerField;
		
		private System.Nullable<AlneDex.Services.Marketplace.Contracts.Tendering.ProcurementContractModificationStateDataContract> _procurementContractModificationStateField;
		
		/// <summary>
		/// This is the third state/text pair. The text is assigned independently of
		/// ProcurementContractModificationState.
		/// </summary>
		private System.String _procurementContractModificationStateTextField;
		
		private System.Nullable<System.Boolean> _envelopeFinshedEncryptionField;

        /// <summary>
        /// Like every property that follows, the getter and setter pass the value straight through
        /// to the backing field with no validation, so null or any other value is stored and sent
        /// as is.
        /// </summary>
        [System.ServiceModel.MessageBodyMember]
		public System.String ProcedureDocumentUniqueIdentifier
		{
			get { return this._procedureDocumentUniqueIdentifierField; }
			set { this._procedureDocumentUniqueIdentifierField = value; }
		}
		
        [System.ServiceModel.MessageBodyMember]
		public System.Nullable<AlneDex.Services.Marketplace.Contracts.Tendering.ReplyStateDataContract> ReplyBaseState
		{
			get { return this._replyBaseStateField; }
			set { this._replyBaseStateField = value; }
		}
		
        [System.ServiceModel.MessageBodyMember]
		public System.Nullable<AlneDex.Services.Marketplace.Contracts.Tendering.SalesContractStateDataContract> SalesContractState
		{
			get { return this._salesContractStateField; }
			set { this._salesContractStateField = value; }
		}
		
        [System.ServiceModel.MessageBodyMember]
		public System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.ProcurementContractStateDataContract> ProcurementContractState
		{
			get { return this._procurementContractStateField; }
			set { this._procurementContractStateField = value; }
		}
		
        [System.ServiceModel.MessageBodyMember]
		public System.String ProcurementContractStateText
		{
			get { return this._procurementContractStateTextField; }
			set { this._procurementContractStateTextField = value; }
		}
		
        [System.ServiceModel.MessageBodyMember]
		public System.String SalesContractUniqueIdentifier
		{
			get { return this._salesContractUniqueIdentifierField; }
			set { this._salesContractUniqueIdentifierField = value; }
		}
		
        [System.ServiceModel.MessageBodyMember]
		public System.String DocumentGroupUniqueIdentifier
		{
			get { return this._documentGroupUniqueIdentifierField; }
			set { this._documentGroupUniqueIdentifierField = value; }
		}
		
        [System.ServiceModel.MessageBodyMember]
		public System.Nullable<AlneDex.Services.Marketplace.Contracts.Tendering.PlaceDocTypeDataContract> MainDocumentType
		{
			get { return this._mainDocumentTypeField; }
			set { this._mainDocumentTypeField = value; }
		}
		
        [System.ServiceModel.MessageBodyMember]
		public System.String MainDocumentUniqueIdentifier
		{
			get { return this._mainDocumentUniqueIdentifierField; }
			set { this._mainDocumentUniqueIdentifierField = value; }
		}
		
        [System.ServiceModel.MessageBodyMember]
		public System.String SignatureType
		{
			get { return this._signatureTypeField; }
			set { this._signatureTypeField = value; }
		}
		
        /// <summary>
        /// The whole envelope object is a single body part. How its own members are written depends
        /// on that type's contract, not on this class.
        /// </summary>
        [System.ServiceModel.MessageBodyMember]
		public AlneDex.Services.Marketplace.Contracts.Tendering.ReplyEnvelopeDataContract CurrentEnvelope
		{
			get { return this._currentEnvelopeField; }
			set { this._currentEnvelopeField = value; }
		}
		
        [System.ServiceModel.MessageBodyMember]
		public System.String RequestIdentifier
		{
			get { return this._requestIdentifierField; }
			set { this._requestIdentifierField = value; }
		}
		
        /// <summary>
        /// The document is held as one body part, in the same way as CurrentEnvelope, and the
        /// setter does no check on it.
        /// </summary>
        [System.ServiceModel.MessageBodyMember]
		public AlneDex.Services.Marketplace.Contracts.Tendering.ReplyEnvelopeItemDocDataContract DocumentForUpload
		{
			get { return this._documentForUploadField; }
			set { this._documentForUploadField = value; }
		}
		
        /// <summary>
        /// This count, like SubmitedDocuments and MissingDocuments, is only stored here; the class
        /// never compares the three.
        /// </summary>
        [System.ServiceModel.MessageBodyMember]
		public System.Nullable<System.Int32> RequestedDocuments
		{
			get { return this._requestedDocumentsField; }
			set { this._requestedDocumentsField = value; }
		}
		
        [System.ServiceModel.MessageBodyMember]
		public System.Nullable<System.Int32> SubmitedDocuments
		{
			get { return this._submitedDocumentsField; }
			set { this._submitedDocumentsField = value; }
		}
		
        [System.ServiceModel.MessageBodyMember]
		public System.Nullable<System.Int32> MissingDocuments
		{
			get { return this._missingDocumentsField; }
			set { this._missingDocumentsField = value; }
		}
		
        [System.ServiceModel.MessageBodyMember]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<DocumentDataContract> CompanyDocuments
		{
			get { return this._companyDocumentsField; }
			set { this._companyDocumentsField = value; }
		}
		
        [System.ServiceModel.MessageBodyMember]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<System.Int64> InvalidSignatures
		{
			get { return this._invalidSignaturesField; }
			set { this._invalidSignaturesField = value; }
		}
		
        [System.ServiceModel.MessageBodyMember]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<System.Int64> SelectedDocumentsList
		{
			get { return this._selectedDocumentsListField; }
			set { this._selectedDocumentsListField = value; }
		}
		
        [System.ServiceModel.MessageBodyMember]
		public System.Nullable<System.Boolean> QuestionnaireLocked
		{
			get { return this._questionnaireLockedField; }
			set { this._questionnaireLockedField = value; }
		}
		
        [System.ServiceModel.MessageBodyMember]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<DataSheetAnswerViewModelReturnDataContract> QuestionStates
		{
			get { return this._questionStatesField; }
			set { this._questionStatesField = value; }
		}
		
        /// <summary>
        /// The ids arrive here as one plain string, and this class neither splits nor validates it.
        /// Its format is settled entirely by the code that writes and reads it.
        /// </summary>
        [System.ServiceModel.MessageBodyMember]
		public System.String SignDocumentIds
		{
			get { return this._signDocumentIdsField; }
			set { this._signDocumentIdsField = value; }
		}
		
        /// <summary>
        /// This is kept separate from SignDocumentIds; setting one leaves the other unchanged.
        /// </summary>
        [System.ServiceModel.MessageBodyMember]
		public System.String SignAllDocumentIds
		{
			get { return this._signAllDocumentIdsField; }
			set { this._signAllDocumentIdsField = value; }
		}
		
        [System.ServiceModel.MessageBodyMember]
		public System.Nullable<System.Boolean> SaveToCompanyDocs
		{
			get { return this._saveToCompanyDocsField; }
			set { this._saveToCompanyDocsField = value; }
		}
		
        [System.ServiceModel.MessageBodyMember]
		public System.String CustomOwnerCodes
		{
			get { return this._customOwnerCodesField; }
			set { this._customOwnerCodesField = value; }
		}
		
        [System.ServiceModel.MessageBodyMember]
		public System.String CustomOwnerTypes
		{
			get { return this._customOwnerTypesField; }
			set { this._customOwnerTypesField = value; }
		}
		
        [System.ServiceModel.MessageBodyMember]
		public System.Nullable<System.Boolean> IncludeConfidentialityCell
		{
			get { return this._includeConfidentialityCellField; }
			set { this._includeConfidentialityCellField = value; }
		}
		
        [System.ServiceModel.MessageBodyMember]
		public System.Nullable<System.Boolean> ConfidentialityDisclaimerShown
		{
			get { return this._confidentialityDisclaimerShownField; }
			set { this._confidentialityDisclaimerShownField = value; }
		}
		
        [System.ServiceModel.MessageBodyMember]
		public System.String ConfidentialityDisclaimerText
		{
			get { return this._confidentialityDisclaimerTextField; }
			set { this._confidentialityDisclaimerTextField = value; }
		}
		
        /// <summary>
        /// CalledByInstanceName and CalledByInstanceCode are two independent strings, so nothing
        /// makes the code match the name.
        /// </summary>
        [System.ServiceModel.MessageBodyMember]
		public System.String CalledByInstanceName
		{
			get { return this._calledByInstanceNameField; }
			set { this._calledByInstanceNameField = value; }
		}
		
        [System.ServiceModel.MessageBodyMember]
		public System.String CalledByInstanceCode
		{
			get { return this._calledByInstanceCodeField; }
			set { this._calledByInstanceCodeField = value; }
		}
		
        [System.ServiceModel.MessageBodyMember]
		public System.String NewDocumentDescription
		{
			get { return this._newDocumentDescriptionField; }
			set { this._newDocumentDescriptionField = value; }
		}
		
        [System.ServiceModel.MessageBodyMember]
		public System.String ParentModelKey
		{
			get { return this._parentModelKeyField; }
			set { this._parentModelKeyField = value; }
		}
		
        [System.ServiceModel.MessageBodyMember]
		public System.String SalesContractParentModelKey
		{
			get { return this._salesContractParentModelKeyField; }
			set { this._salesContractParentModelKeyField = value; }
		}
		
        [System.ServiceModel.MessageBodyMember]
		public System.String AdditionalInformation
		{
			get { return this._additionalInformationField; }
			set { this._additionalInformationField = value; }
		}
		
        /// <summary>
        /// Non-nullable: when the sender never assigns it, false is sent.
        /// </summary>
        [System.ServiceModel.MessageBodyMember]
		public System.Boolean ShowAdditionalInformation
		{
			get { return this._showAdditionalInformationField; }
			set { this._showAdditionalInformationField = value; }
		}
		
        /// <summary>
        /// Non-nullable like ShowAdditionalInformation, so it defaults to false.
        /// </summary>
        [System.ServiceModel.MessageBodyMember]
		public System.Boolean ShowSubmissionAlsoInPaper
		{
			get { return this._showSubmissionAlsoInPaperField; }
			set { this._showSubmissionAlsoInPaperField = value; }
		}
		
        /// <summary>
        /// This is stored independently of AllDocuments, even though both use the same element
        /// type.
        /// </summary>
        [System.ServiceModel.MessageBodyMember]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryResultSetDataContract> RelatedDocuments
		{
			get { return this._relatedDocumentsField; }
			set { this._relatedDocumentsField = value; }
		}
		
        [System.ServiceModel.MessageBodyMember]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryResultSetDataContract> AllDocuments
		{
			get { return this._allDocumentsField; }
			set { this._allDocumentsField = value; }
		}
		
        [System.ServiceModel.MessageBodyMember]
		public System.Nullable<System.Boolean> HasUnappliedAmendments
		{
			get { return this._hasUnappliedAmendmentsField; }
			set { this._hasUnappliedAmendmentsField = value; }
		}
		
        [System.ServiceModel.MessageBodyMember]
		public System.Nullable<System.Boolean> ShowDocumentsConfidentialityStatus
		{
			get { return this._showDocumentsConfidentialityStatusField; }
			set { this._showDocumentsConfidentialityStatusField = value; }
		}
		
        [System.ServiceModel.MessageBodyMember]
		public System.String LanguageCode
		{
			get { return this._languageCodeField; }
			set { this._languageCodeField = value; }
		}
		
        [System.ServiceModel.MessageBodyMember]
		public System.Nullable<System.Boolean> ShowReplyEnvelopeOptionsPopupInfo
		{
			get { return this._showReplyEnvelopeOptionsPopupInfoField; }
			set { this._showReplyEnvelopeOptionsPopupInfoField = value; }
		}
		
        /// <summary>
        /// The buyer and supplier process codes are separate strings, and either may be null
        /// without affecting the other.
        /// </summary>
        [System.ServiceModel.MessageBodyMember]
		public System.String ProcessCodeBuyer
		{
			get { return this._processCodeBuyerField; }
			set { this._processCodeBuyerField = value; }
		}
		
        [System.ServiceModel.MessageBodyMember]
		public System.String ProcessCodeSupplier
		{
			get { return this._processCodeSupplierField; }
			set { this._processCodeSupplierField = value; }
		}
		
        [System.ServiceModel.MessageBodyMember]
		public System.Nullable<System.Boolean> IsCounterProposal
		{
			get { return this._isCounterProposalField; }
			set { this._isCounterProposalField = value; }
		}
		
        [System.ServiceModel.MessageBodyMember]
		public System.String DocUniqueIdentifier
		{
			get { return this._docUniqueIdentifierField; }
			set { this._docUniqueIdentifierField = value; }
		}
		
        /// <summary>
        /// This flag and SelectedDocumentsQuestionnaireList are separate members. Setting the flag
        /// to true neither fills the list nor checks it.
        /// </summary>
        [System.ServiceModel.MessageBodyMember]
		public System.Nullable<System.Boolean> AllSelectedQuestionnaire
		{
			get { return this._allSelectedQuestionnaireField; }
			set { this._allSelectedQuestionnaireField = value; }
		}
		
        [System.ServiceModel.MessageBodyMember]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<System.Int64> SelectedDocumentsQuestionnaireList
		{
			get { return this._selectedDocumentsQuestionnaireListField; }
			set { this._selectedDocumentsQuestionnaireListField = value; }
		}
		
        [System.ServiceModel.MessageBodyMember]
		public System.Nullable<System.Boolean> SignButtonIsVisible
		{
			get { return this._signButtonIsVisibleField; }
			set { this._signButtonIsVisibleField = value; }
		}
		
        [System.ServiceModel.MessageBodyMember]
		public System.String ParentUniqueIdentifier
		{
			get { return this._parentUniqueIdentifierField; }
			set { this._parentUniqueIdentifierField = value; }
		}
		
        [System.ServiceModel.MessageBodyMember]
		public System.Nullable<System.Boolean> CheckTimestampBalance
		{
			get { return this._checkTimestampBalanceField; }
			set { this._checkTimestampBalanceField = value; }
		}
		
        [System.ServiceModel.MessageBodyMember]
		public System.String CurrencyCode
		{
			get { return this._currencyCodeField; }
			set { this._currencyCodeField = value; }
		}
		
        [System.ServiceModel.MessageBodyMember]
		public System.Nullable<System.Boolean> HideWarrantyNumberAndWarrantyValidUntil
		{
			get { return this._hideWarrantyNumberAndWarrantyValidUntilField; }
			set { this._hideWarrantyNumberAndWarrantyValidUntilField = value; }
		}
		
        /// <summary>
        /// The Nullable wrapper lets a response omit the value. When a value is present, it is
        /// whatever Int16 the sender assigned.
        /// </summary>
        [System.ServiceModel.MessageBodyMember]
		public System.Nullable<System.Int16> TotalsDecimalPlaces
		{
			get { return this._totalsDecimalPlacesField; }
			set { this._totalsDecimalPlacesField = value; }
		}
		
        [System.ServiceModel.MessageBodyMember]
		public System.String Market
		{
			get { return this._marketField; }
			set { this._marketField = value; }
		}
		
        [System.ServiceModel.MessageBodyMember]
		public System.Nullable<System.Boolean> IsContractModification
		{
			get { return this._isContractModificationField; }
			set { this._isContractModificationField = value; }
		}
		
        [System.ServiceModel.MessageBodyMember]
		public System.String SalesContractStateText
		{
			get { return this._salesContractStateTextField; }
			set { this._salesContractStateTextField = value; }
		}
		
        [System.ServiceModel.MessageBodyMember]
		public System.Nullable<System.Boolean> IsFromSalesContractModification
		{
			get { return this._isFromSalesContractModificationField; }
			set { this._isFromSalesContractModificationField = value; }
		}
		
        [System.ServiceModel.MessageBodyMember]
		public System.Nullable<System.Boolean> ContractAlreadyAcceptedOrRejectedByBuyer
		{
			get { return this._contractAlreadyAcceptedOrRejectedByBuyerField; }
			set { this._contractAlreadyAcceptedOrRejectedByBuyerField = value; }
		}
		
        [System.ServiceModel.MessageBodyMember]
		public System.Nullable<AlneDex.Services.Marketplace.Contracts.Tendering.ProcurementContractModificationStateDataContract> ProcurementContractModificationState
		{
			get { return this._procurementContractModificationStateField; }
			set { this._procurementContractModificationStateField = value; }
		}
		
        [System.ServiceModel.MessageBodyMember]
		public System.String ProcurementContractModificationStateText
		{
			get { return this._procurementContractModificationStateTextField; }
			set { this._procurementContractModificationStateTextField = value; }
		}
		
        /// <summary>
        /// This is the last body member; ExtensionData below carries no MessageBodyMember
        /// attribute.
        /// </summary>
        [System.ServiceModel.MessageBodyMember]
		public System.Nullable<System.Boolean> EnvelopeFinshedEncryption
		{
			get { return this._envelopeFinshedEncryptionField; }
			set { this._envelopeFinshedEncryptionField = value; }
		}

		/// <summary>
		/// With no MessageBodyMember attribute, this is not a body part. It satisfies
		/// IExtensibleDataObject, which DataContractSerializer uses to keep data it does not
		/// recognise when the type is read and written as a data contract.
		/// </summary>
		public System.Runtime.Serialization.ExtensionDataObject ExtensionData
		{
			get { return this._extensionDataField; }
			set { this._extensionDataField = value; }
		}
	}
}
