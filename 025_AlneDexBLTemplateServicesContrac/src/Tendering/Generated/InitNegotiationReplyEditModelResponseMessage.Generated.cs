/*
 * Holds what the service returns when the negotiation reply edit model is initialised, as a WCF
 * message contract. Each public property except ExtensionData is a separate message body member.
 * The properties only read or write private fields, so the type keeps no invariants between
 * members. For example, DivisionInformations and PrintDivisionInformations are independent lists,
 * and CurrentCurrency is not checked against anything. Most flags and numbers are nullable so the
 * sender can leave them unset, while CheckTimestampBalance is a plain bool and is never null.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using AlneDex.BLTemplate.Services.Contracts.Tendering.ReferenceData;
using AlneDex.Services.Marketplace.Contracts.Catalog;
using AlneDex.Services.Marketplace.Contracts.DataSheet;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfileRef;
using AlneDex.Services.Marketplace.Contracts.References;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	#pragma warning disable 1591

	/// <summary>
	/// Repeats several member names and types of the main form edit response, such as CurrentStep,
	/// CurrentReplyDivision, ReplyDivisions, DataSheetType and the decimal place counts. Beyond
	/// ResponseMessageDataContract the two classes share no base, so a change to one is not
	/// reflected in the other.
	/// </summary>
	[global::System.ServiceModel.MessageContractAttribute()]
	public class InitNegotiationReplyEditModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, global::System.Runtime.Serialization.IExtensibleDataObject
	{
		
		/// <summary>
		/// Null means no due date was given. The DateTime kind is not fixed or converted by this
		/// type.
		/// </summary>
		private System.Nullable<System.DateTime> _negotiationReplyDueDate;
		
		/// <summary>
		/// Kept as a string, so no identifier format is enforced here.
		/// </summary>
		private string _procedureRequestUID;
		
		/// <summary>
		/// Stored by reference: changing the assigned step object later changes what this message
		/// holds.
		/// </summary>
		private AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract _currentStep;
		
		private AlneDex.Services.Marketplace.Contracts.Tendering.NegotiationReplyDataContract _currentNegotiationReply;
		
		private string _contractNoticePPI;
		
		/// <summary>
		/// A different type from the one held in _currentNegotiationReply. The two fields are set
		/// independently and nothing here keeps them consistent.
		/// </summary>
		private AlneDex.Services.Marketplace.Contracts.Tendering.NegotiationReplyDataDataContract _currentDataSheet;
		
		private AlneDex.Services.Marketplace.Contracts.TenderingSupport.BusinessItemOutlineContainerDataContract _currentReplyDivision;
		
		/// <summary>
		/// Key/value pairs; null and an empty list stay distinct because the setter stores exactly
		/// what it receives.
		/// </summary>
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.KeyValuePairDataContract> _replyDivisions;
		
		/// <summary>
		/// Nullable enum: null means unset, which is distinct from the enum's default member.
		/// </summary>
		private System.Nullable<AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetTypeDataContract> _dataSheetType;
		
		/// <summary>
		/// Tri-state flag. Null, false and true are three different answers, and readers must
		/// handle null first.
		/// </summary>
		private System.Nullable<bool> _useDataSheetSummary;
		
		/// <summary>
		/// Independent of _useDataSheetSummary; no rule here ties the two flags together.
		/// </summary>
		private System.Nullable<bool> _dataSheetSummaryDisplayed;
		
		private Fenlalio.ReferenceData.Services.Contracts.Core.CurrencyRefDataDataContract _currentCurrency;
		
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetDivisionInformationDataContract> _divisionInformations;
		
		/// <summary>
		/// Plain string, passed through with no lookup or validation against any categorization
		/// data.
		/// </summary>
		private string _categorizationSystemUniqueName;
		
		private string _taskApprovalModelKey;
		
		private string _opportunityDossierReference;
		
		private string _opportunityDossierName;
		
		private string _supplierBusinessOperation;
		
		private string _negotiationRequestName;
		
		private string _procedureProfileName;
		
		private string _buyerEntity;
		
		private string _supplierEntityCode;
		
		/// <summary>
		/// Free string with no format check, so any language code format the sender uses reaches
		/// the client unchanged.
		/// </summary>
		private string _procedureLanguageCode;
		
		/// <summary>
		/// A list of validity period types; null and empty lists are both possible and are passed
		/// through unchanged.
		/// </summary>
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.ValidityPeriodTypeDataContract> _replyValidityPeriodTypeList;
		
		private System.Nullable<bool> _confidentialityDisclaimerShown;
		
		/// <summary>
		/// Nullable enum, so an unset document type reads as null rather than the enum's first
		/// member.
		/// </summary>
		private System.Nullable<AlneDex.Services.Marketplace.Contracts.Tendering.PlaceDocTypeDataContract> _mainDocumentType;
		
		/// <summary>
		/// Set separately from _hasEvaluationModel; nothing here requires one flag to imply the
		/// other.
		/// </summary>
		private System.Nullable<bool> _hasEvaluationSystem;
		
		private System.Nullable<bool> _hasEvaluationModel;
		
		/// <summary>
		/// A separate list from _divisionInformations; the setter never copies or syncs one into
		/// the other.
		/// </summary>
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetDivisionInformationDataContract> _printDivisionInformations;
		
		private System.Nullable<bool> _showReplyEnvelopeOptionsPopupInfo;
		
		/// <summary>
		/// The only non-nullable flag in this class. It is false unless set, so a receiver cannot
		/// tell "not set" from false.
		/// </summary>
		private bool _checkTimestampBalance;
		
		private string _market;
		
		/// <summary>
		/// Stored by reference; this class does not compare it with _contractNoticePPI or any other
		/// identifier field.
		/// </summary>
		private AlneDex.Services.Marketplace.Contracts.References.ContractNoticeRefDataContract _currentContractNotice;
		
		private string _typeOfOpportunity;
		
		private string _deliveryPanelModalTitle;
		
		/// <summary>
		/// Nullable enum, so no render side chosen reads as null.
		/// </summary>
		private System.Nullable<AlneDex.Services.Marketplace.Contracts.TenderingSupport.LineCommentRenderSideDataContract> _commentRenderSide;
		
		/// <summary>
		/// Nullable short: null means no count was given. No range check happens, so a negative or
		/// very large value passes through.
		/// </summary>
		private System.Nullable<short> _intermediumDecimalPlaces;
		
		/// <summary>
		/// Set separately from _intermediumDecimalPlaces; the two counts need not agree.
		/// </summary>
		private System.Nullable<short> _totalsDecimalPlaces;
		
		/// <summary>
		/// Independent of _envelopeEncryptionHadErrors; nothing here prevents any combination of
		/// the two, including both null.
		/// </summary>
		private System.Nullable<bool> _envelopeFinshedEncryption;
		
		private System.Nullable<bool> _envelopeEncryptionHadErrors;
		
		/// <summary>
		/// Tri-state flag: null, false and true are distinct and nothing here converts null to
		/// false.
		/// </summary>
		private System.Nullable<bool> _acceptAlternativeItems;
		
		/// <summary>
		/// NonSerialized tells serializers that honour the attribute to skip the raw field; the
		/// data is reached only through ExtensionData.
		/// </summary>
		[global::System.NonSerializedAttribute()]
		private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public System.Nullable<System.DateTime> NegotiationReplyDueDate
		{
			get
			{
				return this._negotiationReplyDueDate;
			}
			set
			{
				this._negotiationReplyDueDate = value;
			}
		}
		
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public string ProcedureRequestUID
		{
			get
			{
				return this._procedureRequestUID;
			}
			set
			{
				this._procedureRequestUID = value;
			}
		}
		
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract CurrentStep
		{
			get
			{
				return this._currentStep;
			}
			set
			{
				this._currentStep = value;
			}
		}
		
		/// <summary>
		/// Returns the stored reference itself, so edits made through the returned object change
		/// this message's content.
		/// </summary>
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public AlneDex.Services.Marketplace.Contracts.Tendering.NegotiationReplyDataContract CurrentNegotiationReply
		{
			get
			{
				return this._currentNegotiationReply;
			}
			set
			{
				this._currentNegotiationReply = value;
			}
		}
		
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public string ContractNoticePPI
		{
			get
			{
				return this._contractNoticePPI;
			}
			set
			{
				this._contractNoticePPI = value;
			}
		}
		
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public AlneDex.Services.Marketplace.Contracts.Tendering.NegotiationReplyDataDataContract CurrentDataSheet
		{
			get
			{
				return this._currentDataSheet;
			}
			set
			{
				this._currentDataSheet = value;
			}
		}
		
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public AlneDex.Services.Marketplace.Contracts.TenderingSupport.BusinessItemOutlineContainerDataContract CurrentReplyDivision
		{
			get
			{
				return this._currentReplyDivision;
			}
			set
			{
				this._currentReplyDivision = value;
			}
		}
		
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.KeyValuePairDataContract> ReplyDivisions
		{
			get
			{
				return this._replyDivisions;
			}
			set
			{
				this._replyDivisions = value;
			}
		}
		
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public System.Nullable<AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetTypeDataContract> DataSheetType
		{
			get
			{
				return this._dataSheetType;
			}
			set
			{
				this._dataSheetType = value;
			}
		}
		
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public System.Nullable<bool> UseDataSheetSummary
		{
			get
			{
				return this._useDataSheetSummary;
			}
			set
			{
				this._useDataSheetSummary = value;
			}
		}
		
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public System.Nullable<bool> DataSheetSummaryDisplayed
		{
			get
			{
				return this._dataSheetSummaryDisplayed;
			}
			set
			{
				this._dataSheetSummaryDisplayed = value;
			}
		}
		
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public Fenlalio.ReferenceData.Services.Contracts.Core.CurrencyRefDataDataContract CurrentCurrency
		{
			get
			{
				return this._currentCurrency;
			}
			set
			{
				this._currentCurrency = value;
			}
		}
		
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetDivisionInformationDataContract> DivisionInformations
		{
			get
			{
				return this._divisionInformations;
			}
			set
			{
				this._divisionInformations = value;
			}
		}
		
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public string CategorizationSystemUniqueName
		{
			get
			{
				return this._categorizationSystemUniqueName;
			}
			set
			{
				this._categorizationSystemUniqueName = value;
			}
		}
		
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public string TaskApprovalModelKey
		{
			get
			{
				return this._taskApprovalModelKey;
			}
			set
			{
				this._taskApprovalModelKey = value;
			}
		}
		
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public string OpportunityDossierReference
		{
			get
			{
				return this._opportunityDossierReference;
			}
			set
			{
				this._opportunityDossierReference = value;
			}
		}
		
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public string OpportunityDossierName
		{
			get
			{
				return this._opportunityDossierName;
			}
			set
			{
				this._opportunityDossierName = value;
			}
		}
		
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public string SupplierBusinessOperation
		{
			get
			{
				return this._supplierBusinessOperation;
			}
			set
			{
				this._supplierBusinessOperation = value;
			}
		}
		
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public string NegotiationRequestName
		{
			get
			{
				return this._negotiationRequestName;
			}
			set
			{
				this._negotiationRequestName = value;
			}
		}
		
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public string ProcedureProfileName
		{
			get
			{
				return this._procedureProfileName;
			}
			set
			{
				this._procedureProfileName = value;
			}
		}
		
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public string BuyerEntity
		{
			get
			{
				return this._buyerEntity;
			}
			set
			{
				this._buyerEntity = value;
			}
		}
		
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public string SupplierEntityCode
		{
			get
			{
				return this._supplierEntityCode;
			}
			set
			{
				this._supplierEntityCode = value;
			}
		}
		
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public string ProcedureLanguageCode
		{
			get
			{
				return this._procedureLanguageCode;
			}
			set
			{
				this._procedureLanguageCode = value;
			}
		}
		
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.ValidityPeriodTypeDataContract> ReplyValidityPeriodTypeList
		{
			get
			{
				return this._replyValidityPeriodTypeList;
			}
			set
			{
				this._replyValidityPeriodTypeList = value;
			}
		}
		
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public System.Nullable<bool> ConfidentialityDisclaimerShown
		{
			get
			{
				return this._confidentialityDisclaimerShown;
			}
			set
			{
				this._confidentialityDisclaimerShown = value;
			}
		}
		
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public System.Nullable<AlneDex.Services.Marketplace.Contracts.Tendering.PlaceDocTypeDataContract> MainDocumentType
		{
			get
			{
				return this._mainDocumentType;
			}
			set
			{
				this._mainDocumentType = value;
			}
		}
		
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public System.Nullable<bool> HasEvaluationSystem
		{
			get
			{
				return this._hasEvaluationSystem;
			}
			set
			{
				this._hasEvaluationSystem = value;
			}
		}
		
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public System.Nullable<bool> HasEvaluationModel
		{
			get
			{
				return this._hasEvaluationModel;
			}
			set
			{
				this._hasEvaluationModel = value;
			}
		}
		
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetDivisionInformationDataContract> PrintDivisionInformations
		{
			get
			{
				return this._printDivisionInformations;
			}
			set
			{
				this._printDivisionInformations = value;
			}
		}
		
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public System.Nullable<bool> ShowReplyEnvelopeOptionsPopupInfo
		{
			get
			{
				return this._showReplyEnvelopeOptionsPopupInfo;
			}
			set
			{
				this._showReplyEnvelopeOptionsPopupInfo = value;
			}
		}
		
		/// <summary>
		/// Unlike the other flags this property has no null state. A message built without setting
		/// it carries false.
		/// </summary>
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public bool CheckTimestampBalance
		{
			get
			{
				return this._checkTimestampBalance;
			}
			set
			{
				this._checkTimestampBalance = value;
			}
		}
		
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public string Market
		{
			get
			{
				return this._market;
			}
			set
			{
				this._market = value;
			}
		}
		
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public AlneDex.Services.Marketplace.Contracts.References.ContractNoticeRefDataContract CurrentContractNotice
		{
			get
			{
				return this._currentContractNotice;
			}
			set
			{
				this._currentContractNotice = value;
			}
		}
		
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public string TypeOfOpportunity
		{
			get
			{
				return this._typeOfOpportunity;
			}
			set
			{
				this._typeOfOpportunity = value;
			}
		}
		
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public string DeliveryPanelModalTitle
		{
			get
			{
				return this._deliveryPanelModalTitle;
			}
			set
			{
				this._deliveryPanelModalTitle = value;
			}
		}
		
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public System.Nullable<AlneDex.Services.Marketplace.Contracts.TenderingSupport.LineCommentRenderSideDataContract> CommentRenderSide
		{
			get
			{
				return this._commentRenderSide;
			}
			set
			{
				this._commentRenderSide = value;
			}
		}
		
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public System.Nullable<short> IntermediumDecimalPlaces
		{
			get
			{
				return this._intermediumDecimalPlaces;
			}
			set
			{
				this._intermediumDecimalPlaces = value;
			}
		}
		
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public System.Nullable<short> TotalsDecimalPlaces
		{
			get
			{
				return this._totalsDecimalPlaces;
			}
			set
			{
				this._totalsDecimalPlaces = value;
			}
		}
		
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public System.Nullable<bool> EnvelopeFinshedEncryption
		{
			get
			{
				return this._envelopeFinshedEncryption;
			}
			set
			{
				this._envelopeFinshedEncryption = value;
			}
		}
		
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public System.Nullable<bool> EnvelopeEncryptionHadErrors
		{
			get
			{
				return this._envelopeEncryptionHadErrors;
			}
			set
			{
				this._envelopeEncryptionHadErrors = value;
			}
		}
		
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public System.Nullable<bool> AcceptAlternativeItems
		{
			get
			{
				return this._acceptAlternativeItems;
			}
			set
			{
				this._acceptAlternativeItems = value;
			}
		}
		
		/// <summary>
		/// Has no MessageBodyMemberAttribute, so it is not declared as a body element. It only
		/// satisfies IExtensibleDataObject.
		/// </summary>
		public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData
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
	#pragma warning restore 1591
}
