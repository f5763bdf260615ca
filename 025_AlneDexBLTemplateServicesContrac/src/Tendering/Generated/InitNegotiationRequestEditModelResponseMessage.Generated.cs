namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	using System;
	using System.ServiceModel;
	using System.Runtime.Serialization;
	using Fenlalio.CommonLibrary.SOA;
	using AlneDex.Services.Marketplace.Contracts.Tendering;
	using AlneDex.Services.Marketplace.Contracts.Eauctions;
	using Fenlalio.CommonLibrary.Services.Contracts.Common;
	using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
	using Fenlalio.ReferenceData.Services.Contracts.Core;
	using AlneDex.Services.Marketplace.Contracts.DataSheet;
	using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
	
	/// <summary>
	/// Generated response message for InitNegotiationRequestEditModel request
	/// </summary>
	[MessageContract]
	public class InitNegotiationRequestEditModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{
		/// <summary>
		/// Every field is sent as its own body member, and all of them start as null, so a value
		/// left unset reaches the client as null and not as an empty list or zero.
		/// </summary>
		private AuctionDataContract _auction;
		
		private CustomListDataContract<ExtensionMethodEnumDataContract> _auctionExtensionMethod;
		
		/// <summary>
		/// The lower and upper procedure values are nullable floats that travel separately; nothing
		/// here checks that the minimum stays below the maximum.
		/// </summary>
		private Nullable<float> _minProcedureValue;
		
		private Nullable<float> _maxProcedureValue;
		
		private CustomListDataContract<long> _roundsSelection;
		
		private ProcedureRequestDataContract _currentRequest;
		
		private NegotiationRequestDataContract _currentNegotiationRequest;
		
		private StepMetaDataDataContract _currentStep;
		
		private CustomListDataContract<PartyDataContract> _pPIParties;
		
		private CurrencyRefDataDataContract _currentCurrency;
		
		private string _legalFrameworkDescription;
		
		private string _pPIDescription;
		
		private string _businessOperationDescription;
		
		/// <summary>
		/// Bids and AllBids share the same row type, so a consumer tells the two lists apart only
		/// by the member they arrive in.
		/// </summary>
		private CustomListDataContract<GetReplyAnalysisForNegotiationByDossierUniqueIdentifierQueryResultSetDataContract> _bids;
		
		private CustomListDataContract<GetReplyAnalysisForNegotiationByDossierUniqueIdentifierQueryResultSetDataContract> _allBids;
		
		private CustomListDataContract<AwardQualificationItemDataContract> _qualifiedBids;
		
		private NegotiationRequestDataDataContract _currentDataSheet;
		
		/// <summary>
		/// DataSheetType is nullable, so null means no type was set, which is different from the
		/// enum's first value.
		/// </summary>
		private Nullable<DataSheetTypeDataContract> _dataSheetType;
		
		private BusinessItemOutlineContainerDataContract _currentRequestDivision;
		
		private CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.KeyValuePairDataContract> _requestDivisions;
		
		private CustomListDataContract<string> _lotsSelectedIdentifier;
		
		/// <summary>
		/// This flag and the LotsSelectedIdentifier list are set separately, and nothing here keeps
		/// them consistent.
		/// </summary>
		private Nullable<bool> _lotsSelectedIdentifierEnabled;
		
		private Nullable<bool> _useDataSheetSummary;
		
		private Nullable<bool> _dataSheetSummaryDisplayed;
		
		private CustomListDataContract<DataSheetDivisionInformationDataContract> _divisionInformations;
		
		private string _categorizationSystemUniqueName;
		
		private CustomListDataContract<NegotiationInvitationScopeDataContract> _invitationScopes;
		
		private CustomListDataContract<NegotiationOrderTypeDataContract> _orderTypes;
		
		private string _taskApprovalModelKey;
		
		/// <summary>
		/// Null means the count was not supplied, and a consumer should not read it as zero invited
		/// companies.
		/// </summary>
		private Nullable<int> _numberInvitedCompanies;
		
		/// <summary>
		/// This field is marked NonSerialized, so the unknown members it keeps from one contract
		/// version are held only on the instance and are never written as a field of their own.
		/// </summary>
		[NonSerialized()]
		private ExtensionDataObject _extensionDataField;
		
		/// <summary>
		/// Gets or sets the value of Auction.
		/// </summary>
		[MessageBodyMember()]
		public AuctionDataContract Auction
		{
			get
			{
				return this._auction;
			}
			
			set
			{
				this._auction = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the value of AuctionExtensionMethod.
		/// </summary>
		[MessageBodyMember()]
		public CustomListDataContract<ExtensionMethodEnumDataContract> AuctionExtensionMethod
		{
			get
			{
				return this._auctionExtensionMethod;
			}
			
			set
			{
				this._auctionExtensionMethod = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the value of MinProcedureValue.
		/// </summary>
		[MessageBodyMember()]
		public Nullable<float> MinProcedureValue
		{
			get
			{
				return this._minProcedureValue;
			}
			
			set
			{
				this._minProcedureValue = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the value of MaxProcedureValue.
		/// </summary>
		[MessageBodyMember()]
		public Nullable<float> MaxProcedureValue
		{
			get
			{
				return this._maxProcedureValue;
			}
			
			set
			{
				this._maxProcedureValue = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the value of RoundsSelection.
		/// </summary>
		[MessageBodyMember()]
		public CustomListDataContract<long> RoundsSelection
		{
			get
			{
				return this._roundsSelection;
			}
			
			set
			{
				this._roundsSelection = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the value of CurrentRequest.
		/// </summary>
		[MessageBodyMember()]
		public ProcedureRequestDataContract CurrentRequest
		{
			get
			{
				return this._currentRequest;
			}
			
			set
			{
				this._currentRequest = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the value of CurrentNegotiationRequest.
		/// </summary>
		[MessageBodyMember()]
		public NegotiationRequestDataContract CurrentNegotiationRequest
		{
			get
			{
				return this._currentNegotiationRequest;
			}
			
			set
			{
				this._currentNegotiationRequest = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the value of CurrentStep.
		/// </summary>
		[MessageBodyMember()]
		public StepMetaDataDataContract CurrentStep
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
		/// Gets or sets the value of PPIParties.
		/// </summary>
		[MessageBodyMember()]
		public CustomListDataContract<PartyDataContract> PPIParties
		{
			get
			{
				return this._pPIParties;
			}
			
			set
			{
				this._pPIParties = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the value of CurrentCurrency.
		/// </summary>
		[MessageBodyMember()]
		public CurrencyRefDataDataContract CurrentCurrency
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
		
		/// <summary>
		/// Gets or sets the value of LegalFrameworkDescription.
		/// </summary>
		[MessageBodyMember()]
		public string LegalFrameworkDescription
		{
			get
			{
				return this._legalFrameworkDescription;
			}
			
			set
			{
				this._legalFrameworkDescription = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the value of PPIDescription.
		/// </summary>
		[MessageBodyMember()]
		public string PPIDescription
		{
			get
			{
				return this._pPIDescription;
			}
			
			set
			{
				this._pPIDescription = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the value of BusinessOperationDescription.
		/// </summary>
		[MessageBodyMember()]
		public string BusinessOperationDescription
		{
			get
			{
				return this._businessOperationDescription;
			}
			
			set
			{
				this._businessOperationDescription = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the value of Bids.
		/// </summary>
		[MessageBodyMember()]
		public CustomListDataContract<GetReplyAnalysisForNegotiationByDossierUniqueIdentifierQueryResultSetDataContract> Bids
		{
			get
			{
				return this._bids;
			}
			
			set
			{
				this._bids = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the value of AllBids.
		/// </summary>
		[MessageBodyMember()]
		public CustomListDataContract<GetReplyAnalysisForNegotiationByDossierUniqueIdentifierQueryResultSetDataContract> AllBids
		{
			get
			{
				return this._allBids;
			}
			
			set
			{
				this._allBids = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the value of QualifiedBids.
		/// </summary>
		[MessageBodyMember()]
		public CustomListDataContract<AwardQualificationItemDataContract> QualifiedBids
		{
			get
			{
				return this._qualifiedBids;
			}
			
			set
			{
				this._qualifiedBids = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the value of CurrentDataSheet.
		/// </summary>
		[MessageBodyMember()]
		public NegotiationRequestDataDataContract CurrentDataSheet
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
		
		/// <summary>
		/// Gets or sets the value of DataSheetType.
		/// </summary>
		[MessageBodyMember()]
		public Nullable<DataSheetTypeDataContract> DataSheetType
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
		
		/// <summary>
		/// Gets or sets the value of CurrentRequestDivision.
		/// </summary>
		[MessageBodyMember()]
		public BusinessItemOutlineContainerDataContract CurrentRequestDivision
		{
			get
			{
				return this._currentRequestDivision;
			}
			
			set
			{
				this._currentRequestDivision = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the value of RequestDivisions.
		/// </summary>
		[MessageBodyMember()]
		public CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.KeyValuePairDataContract> RequestDivisions
		{
			get
			{
				return this._requestDivisions;
			}
			
			set
			{
				this._requestDivisions = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the value of LotsSelectedIdentifier.
		/// </summary>
		[MessageBodyMember()]
		public CustomListDataContract<string> LotsSelectedIdentifier
		{
			get
			{
				return this._lotsSelectedIdentifier;
			}
			
			set
			{
				this._lotsSelectedIdentifier = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the value of LotsSelectedIdentifierEnabled.
		/// </summary>
		[MessageBodyMember()]
		public Nullable<bool> LotsSelectedIdentifierEnabled
		{
			get
			{
				return this._lotsSelectedIdentifierEnabled;
			}
			
			set
			{
				this._lotsSelectedIdentifierEnabled = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the value of UseDataSheetSummary.
		/// </summary>
		[MessageBodyMember()]
		public Nullable<bool> UseDataSheetSummary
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
		
		/// <summary>
		/// Gets or sets the value of DataSheetSummaryDisplayed.
		/// </summary>
		[MessageBodyMember()]
		public Nullable<bool> DataSheetSummaryDisplayed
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
		
		/// <summary>
		/// Gets or sets the value of DivisionInformations.
		/// </summary>
		[MessageBodyMember()]
		public CustomListDataContract<DataSheetDivisionInformationDataContract> DivisionInformations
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
		
		/// <summary>
		/// Gets or sets the value of CategorizationSystemUniqueName.
		/// </summary>
		[MessageBodyMember()]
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
		
		/// <summary>
		/// Gets or sets the value of InvitationScopes.
		/// </summary>
		[MessageBodyMember()]
		public CustomListDataContract<NegotiationInvitationScopeDataContract> InvitationScopes
		{
			get
			{
				return this._invitationScopes;
			}
			
			set
			{
				this._invitationScopes = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the value of OrderTypes.
		/// </summary>
		[MessageBodyMember()]
		public CustomListDataContract<NegotiationOrderTypeDataContract> OrderTypes
		{
			get
			{
				return this._orderTypes;
			}
			
			set
			{
				this._orderTypes = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the value of TaskApprovalModelKey.
		/// </summary>
		[MessageBodyMember()]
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
		
		/// <summary>
		/// Gets or sets the value of NumberInvitedCompanies.
		/// </summary>
		[MessageBodyMember()]
		public Nullable<int> NumberInvitedCompanies
		{
			get
			{
				return this._numberInvitedCompanies;
			}
			
			set
			{
				this._numberInvitedCompanies = value;
			}
		}
		
		/// <summary>
		/// Holds members the serializer did not recognise so a newer sender's extra data survives a
		/// round trip through this older contract.
		/// </summary>
		public ExtensionDataObject ExtensionData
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
