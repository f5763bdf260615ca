/*
 * Holds the data returned for the first edit step of a buyer dossier as a WCF message contract:
 * the dossier, the current step's metadata, location, categorization and budget strings, and a set
 * of reference lists for contract attributes and company groups. Every public property is a plain
 * get/set over its own private field. The class does no validation, conversion or defaulting, so
 * whatever the service assigns is what gets sent. Members never assigned stay null, except the one
 * int, which stays 0. Most members share name and type with
 * InitBuyerDossierEditFirstStepModelResponseMessageGenerated, so a handler can copy them across
 * one by one.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	using System;
	using System.ServiceModel;
	using System.Runtime.Serialization;
	using Fenlalio.CommonLibrary.SOA;
	using Fenlalio.CommonLibrary.Services.Contracts.Documents;
	using Fenlalio.ReferenceData.Services.Contracts.Core;
	using AlneDex.Services.Community.Contracts.Common;
	using AlneDex.Services.Community.Contracts.Companies;
	
	using AlneDex.Services.Community.Contracts.SupportData;
	using AlneDex.Services.Marketplace.Contracts.Operations;
	using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
	using AlneDex.Services.Marketplace.Contracts.Tendering;
	
	[MessageContract()]
	public partial class InitBuyerDossierEditFirstStepCustomResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{
		
		/// <summary>
		/// Null until the service sets it, and nothing in this class builds a default dossier, so
		/// readers of CurrentDossier must handle null.
		/// </summary>
		private BuyerDossierDataContract _currentDossier;
		
		private string _eProcurementProfile;
		
		private CustomListDataContract<LegalFrameworkItemDataContract> _legalFrameworks;
		
		private StepMetaDataDataContract _currentStep;
		
		private string _businessOperationName;
		
		/// <summary>
		/// Has no same-named member in the model response, so code that fills this message from
		/// that response must get this value from somewhere else.
		/// </summary>
		private string _businessOperationLocationUniqueIdentifier;
		
		private LocationDataContract _dossierMainLocation;
		
		private string _dossierLocationStreetAddress;
		
		private CustomListDataContract<LocationDataContract> _additionalLocationsList;
		
		/// <summary>
		/// DocumentsList is the other member with no counterpart in the model response.
		/// </summary>
		private CustomListDataContract<DocumentSimpleViewDataContract> _documentsList;
		
		private string _categorizationSystemUniqueName;
		
		/// <summary>
		/// A plain int, unlike the Nullable&lt;int&gt; of the same name in the model response. An
		/// unset value reads as 0, and a receiver cannot tell it from a real 0. Copying from the
		/// model response therefore needs an explicit choice for null.
		/// </summary>
		private int _categorizationCatalogVersion;
		
		/// <summary>
		/// The exact and range budget choices are two independent strings. Nothing here keeps only
		/// one of them set, so readers must decide what it means when both or neither are present.
		/// </summary>
		private string _selectedBudgetChoiceExact;
		
		private string _selectedBudgetChoiceRange;
		
		private string _contractingAuthorityGroupName;
		
		/// <summary>
		/// ContractSubTypes and ContractTypes hold the same element type in two separate fields,
		/// and nothing here ties the contents of one to the other.
		/// </summary>
		private CustomListDataContract<TypeOfContractItemDataContract> _contractSubTypes;
		
		private CustomListDataContract<GetAllGroupCompaniesQueryResultSetDataContract> _companyGroups;
		
		private CustomListDataContract<DurationTypeLovDataContract> _durationTypes;
		
		private CustomListDataContract<ProcedurePurposeDataContract> _procedurePurposes;
		
		private CustomListDataContract<ContractScopeDataContract> _contractScopes;
		
		private CustomListDataContract<ContractPriorityDataContract> _contractPriorities;
		
		private CustomListDataContract<TypeOfContractItemDataContract> _contractTypes;
		
		private CustomListDataContract<SpecificLegalFrameworkItemDataContract> _specificLegalFrameworks;
		
		/// <summary>
		/// [NonSerialized] only affects formatter-based serialization of fields; it does not turn
		/// ExtensionData into a message body part.
		/// </summary>
		[System.NonSerialized()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		
		/// <summary>
		/// MessageBodyMember is given no Name or Order. The wire element therefore takes the
		/// property name, and renaming any of these properties changes the contract that both ends
		/// must share.
		/// </summary>
		[MessageBodyMember()]
		public BuyerDossierDataContract CurrentDossier
		{
			get
			{
				return this._currentDossier;
			}
			set
			{
				this._currentDossier = value;
			}
		}
		
		[MessageBodyMember()]
		public string EProcurementProfile
		{
			get
			{
				return this._eProcurementProfile;
			}
			set
			{
				this._eProcurementProfile = value;
			}
		}
		
		[MessageBodyMember()]
		public CustomListDataContract<LegalFrameworkItemDataContract> LegalFrameworks
		{
			get
			{
				return this._legalFrameworks;
			}
			set
			{
				this._legalFrameworks = value;
			}
		}
		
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
		
		[MessageBodyMember()]
		public string BusinessOperationName
		{
			get
			{
				return this._businessOperationName;
			}
			set
			{
				this._businessOperationName = value;
			}
		}
		
		[MessageBodyMember()]
		public string BusinessOperationLocationUniqueIdentifier
		{
			get
			{
				return this._businessOperationLocationUniqueIdentifier;
			}
			set
			{
				this._businessOperationLocationUniqueIdentifier = value;
			}
		}
		
		[MessageBodyMember()]
		public LocationDataContract DossierMainLocation
		{
			get
			{
				return this._dossierMainLocation;
			}
			set
			{
				this._dossierMainLocation = value;
			}
		}
		
		[MessageBodyMember()]
		public string DossierLocationStreetAddress
		{
			get
			{
				return this._dossierLocationStreetAddress;
			}
			set
			{
				this._dossierLocationStreetAddress = value;
			}
		}
		
		[MessageBodyMember()]
		public CustomListDataContract<LocationDataContract> AdditionalLocationsList
		{
			get
			{
				return this._additionalLocationsList;
			}
			set
			{
				this._additionalLocationsList = value;
			}
		}
		
		[MessageBodyMember()]
		public CustomListDataContract<DocumentSimpleViewDataContract> DocumentsList
		{
			get
			{
				return this._documentsList;
			}
			set
			{
				this._documentsList = value;
			}
		}
		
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
		
		[MessageBodyMember()]
		public int CategorizationCatalogVersion
		{
			get
			{
				return this._categorizationCatalogVersion;
			}
			set
			{
				this._categorizationCatalogVersion = value;
			}
		}
		
		[MessageBodyMember()]
		public string SelectedBudgetChoiceExact
		{
			get
			{
				return this._selectedBudgetChoiceExact;
			}
			set
			{
				this._selectedBudgetChoiceExact = value;
			}
		}
		
		[MessageBodyMember()]
		public string SelectedBudgetChoiceRange
		{
			get
			{
				return this._selectedBudgetChoiceRange;
			}
			set
			{
				this._selectedBudgetChoiceRange = value;
			}
		}
		
		[MessageBodyMember()]
		public string ContractingAuthorityGroupName
		{
			get
			{
				return this._contractingAuthorityGroupName;
			}
			set
			{
				this._contractingAuthorityGroupName = value;
			}
		}
		
		[MessageBodyMember()]
		public CustomListDataContract<TypeOfContractItemDataContract> ContractSubTypes
		{
			get
			{
				return this._contractSubTypes;
			}
			set
			{
				this._contractSubTypes = value;
			}
		}
		
		[MessageBodyMember()]
		public CustomListDataContract<GetAllGroupCompaniesQueryResultSetDataContract> CompanyGroups
		{
			get
			{
				return this._companyGroups;
			}
			set
			{
				this._companyGroups = value;
			}
		}
		
		[MessageBodyMember()]
		public CustomListDataContract<DurationTypeLovDataContract> DurationTypes
		{
			get
			{
				return this._durationTypes;
			}
			set
			{
				this._durationTypes = value;
			}
		}
		
		[MessageBodyMember()]
		public CustomListDataContract<ProcedurePurposeDataContract> ProcedurePurposes
		{
			get
			{
				return this._procedurePurposes;
			}
			set
			{
				this._procedurePurposes = value;
			}
		}
		
		[MessageBodyMember()]
		public CustomListDataContract<ContractScopeDataContract> ContractScopes
		{
			get
			{
				return this._contractScopes;
			}
			set
			{
				this._contractScopes = value;
			}
		}
		
		[MessageBodyMember()]
		public CustomListDataContract<ContractPriorityDataContract> ContractPriorities
		{
			get
			{
				return this._contractPriorities;
			}
			set
			{
				this._contractPriorities = value;
			}
		}
		
		[MessageBodyMember()]
		public CustomListDataContract<TypeOfContractItemDataContract> ContractTypes
		{
			get
			{
				return this._contractTypes;
			}
			set
			{
				this._contractTypes = value;
			}
		}
		
		[MessageBodyMember()]
		public CustomListDataContract<SpecificLegalFrameworkItemDataContract> SpecificLegalFrameworks
		{
			get
			{
				return this._specificLegalFrameworks;
			}
			set
			{
				this._specificLegalFrameworks = value;
			}
		}
		
		/// <summary>
		/// Implements IExtensibleDataObject. It carries no MessageBodyMember, so it forms no body
		/// part, and nothing in this class reads or sets it.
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
