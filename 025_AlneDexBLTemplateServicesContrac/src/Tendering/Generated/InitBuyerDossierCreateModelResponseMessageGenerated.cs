/*
 * Holds a reply for a buyer dossier create model as a WCF message contract. It carries the current
 * step metadata and dossier, string keys and a profile string, and a business operation search
 * with its results, paging values and criteria. It also carries a related dossier search with its
 * own paging values and criteria, lookup lists of company groups, legal frameworks and teams, and
 * team, location and catalog version values. Each public property except ExtensionData is a
 * message body member that returns and replaces a private field, with no validation and no member
 * derived from another. No field has an initializer, so every member of a new instance is null.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    using AlneDex.Services.Community.Contracts.Common;
    using AlneDex.Services.Community.Contracts.Companies;
    using AlneDex.Services.Community.Contracts.SupportData;
    using AlneDex.Services.Marketplace.Contracts.Operations;
    using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
    using AlneDex.Services.Marketplace.Contracts.ProcedureTeams;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using Fenlalio.CommonLibrary.SOA;
    using System;
    using System.Runtime.Serialization;
    using System.Runtime.Serialization.Json;
    using System.ServiceModel;

    /// <summary>
    /// MessageContractAttribute makes WCF write each MessageBodyMember property as its own element
    /// of the message body, rather than serializing the whole class as one data contract.
    /// </summary>
    [MessageContractAttribute()]
    public class InitBuyerDossierCreateModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Step metadata and the dossier are separate fields. Assigning one leaves the other
        /// untouched, so a sender must set both.
        /// </summary>
        private StepMetaDataDataContract _currentStep;
        
        /// <summary>
        /// Opaque key string; neither this value nor PreviousModelKey is checked or compared by
        /// this class.
        /// </summary>
        private string _taskApprovalModelKey;
        
        private BuyerDossierDataContract _currentDossier;
        
        private string _eProcurementProfile;
        
        /// <summary>
        /// Business operation results; null until assigned and distinct from an empty list.
        /// </summary>
        private CustomListDataContract<OperationDisplayDataDataContract> _foundBusinessOperations;
        
        private string _businessOperationName;
        
        /// <summary>
        /// Start, end and page values for the business operation results are stored apart from the
        /// list. Nothing checks that start is not above end, that the values are non-negative, or
        /// that they fall within FoundBusinessOperations.
        /// </summary>
        private System.Nullable<int> _businessOperationStartIndex;
        
        private System.Nullable<int> _businessOperationEndIndex;
        
        private System.Nullable<int> _businessOperationPageNumber;
        
        /// <summary>
        /// Strings are accepted as given; duplicates, nulls and empty entries are not filtered
        /// here.
        /// </summary>
        private CustomListDataContract<String> _allowedOperationTypeFilters;
        
        /// <summary>
        /// Paging for related dossiers uses its own start, end and page fields, separate from the
        /// business operation paging. Each search therefore keeps its own position, and the same
        /// lack of range checks applies.
        /// </summary>
        private System.Nullable<int> _relatedDossierStartIndex;
        
        private System.Nullable<int> _relatedDossierEndIndex;
        
        private System.Nullable<int> _buyerDossierPageNumber;
        
        /// <summary>
        /// Criteria for the two searches are kept apart from their result lists and paging values.
        /// Changing the criteria does not clear or refresh anything else here.
        /// </summary>
        private OperationSupportSearchQueryParametersDataContract _operationSearchCriteria;
        
        private BuyerRelatedDossierSearchQueryParametersDataContract _dossierSearchCriteria;

        /// <summary>
        /// Lookup lists are returned whole. They are not sorted, filtered or de-duplicated here,
        /// and each is null until assigned.
        /// </summary>
        private CustomListDataContract<GetAllGroupCompaniesQueryResultSetDataContract> _companyGroups;

        private CustomListDataContract<LegalFrameworkItemDataContract> _legalFrameworks;

        private CustomListDataContract<ProcedureTeamAvailableTeamsDataContract> _avaiableTeams;

        /// <summary>
        /// UsingTeams and OriginalProcTeamId are independent. An id may be present while UsingTeams
        /// is null or false, and this class does not reconcile them.
        /// </summary>
        private System.Nullable<bool> _usingTeams;

        private System.Nullable<long> _originalProcTeamId;

        private string _previousModelKey;

        /// <summary>
        /// Single location object; null until assigned.
        /// </summary>
        private LocationDataContract _dossierMainLocation;

        /// <summary>
        /// Null means no version was supplied; any integer, including zero or a negative value, is
        /// accepted.
        /// </summary>
        private System.Nullable<int> _categorizationCatalogVersion;
        
        /// <summary>
        /// NonSerialized keeps this backing field out of field-based serialization; its content is
        /// exposed through ExtensionData.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// All body members below share one pattern: the getter returns the backing field, and the
        /// setter overwrites it with any value, null included, without checks.
        /// </summary>
        [MessageBodyMemberAttribute()]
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

        [MessageBodyMemberAttribute()]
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

        [MessageBodyMemberAttribute()]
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

        [MessageBodyMemberAttribute()]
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
        
        [MessageBodyMemberAttribute()]
        public CustomListDataContract<OperationDisplayDataDataContract> FoundBusinessOperations
        {
            get
            {
                return this._foundBusinessOperations;
            }
            set
            {
                this._foundBusinessOperations = value;
            }
        }

        [MessageBodyMemberAttribute()]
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

        [MessageBodyMemberAttribute()]
        public System.Nullable<int> BusinessOperationStartIndex
        {
            get
            {
                return this._businessOperationStartIndex;
            }
            set
            {
                this._businessOperationStartIndex = value;
            }
        }

        [MessageBodyMemberAttribute()]
        public System.Nullable<int> BusinessOperationEndIndex
        {
            get
            {
                return this._businessOperationEndIndex;
            }
            set
            {
                this._businessOperationEndIndex = value;
            }
        }

        [MessageBodyMemberAttribute()]
        public System.Nullable<int> BusinessOperationPageNumber
        {
            get
            {
                return this._businessOperationPageNumber;
            }
            set
            {
                this._businessOperationPageNumber = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public CustomListDataContract<String> AllowedOperationTypeFilters
        {
            get
            {
                return this._allowedOperationTypeFilters;
            }
            set
            {
                this._allowedOperationTypeFilters = value;
            }
        }

        [MessageBodyMemberAttribute()]
        public System.Nullable<int> RelatedDossierStartIndex
        {
            get
            {
                return this._relatedDossierStartIndex;
            }
            set
            {
                this._relatedDossierStartIndex = value;
            }
        }

        [MessageBodyMemberAttribute()]
        public System.Nullable<int> RelatedDossierEndIndex
        {
            get
            {
                return this._relatedDossierEndIndex;
            }
            set
            {
                this._relatedDossierEndIndex = value;
            }
        }

        [MessageBodyMemberAttribute()]
        public System.Nullable<int> BuyerDossierPageNumber
        {
            get
            {
                return this._buyerDossierPageNumber;
            }
            set
            {
                this._buyerDossierPageNumber = value;
            }
        }

        [MessageBodyMemberAttribute()]
        public OperationSupportSearchQueryParametersDataContract OperationSearchCriteria
        {
            get
            {
                return this._operationSearchCriteria;
            }
            set
            {
                this._operationSearchCriteria = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public BuyerRelatedDossierSearchQueryParametersDataContract DossierSearchCriteria
        {
            get
            {
                return this._dossierSearchCriteria;
            }
            set
            {
                this._dossierSearchCriteria = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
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

        [MessageBodyMemberAttribute()]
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

        /// <summary>
        /// Renaming this property also renames its element in the message, so both ends of the
        /// contract must change together.
        /// </summary>
        [MessageBodyMemberAttribute()]
        public CustomListDataContract<ProcedureTeamAvailableTeamsDataContract> AvaiableTeams
        {
            get
            {
                return this._avaiableTeams;
            }
            set
            {
                this._avaiableTeams = value;
            }
        }

        [MessageBodyMemberAttribute()]
        public System.Nullable<bool> UsingTeams
        {
            get
            {
                return this._usingTeams;
            }
            set
            {
                this._usingTeams = value;
            }
        }

        [MessageBodyMemberAttribute()]
        public System.Nullable<long> OriginalProcTeamId
        {
            get
            {
                return this._originalProcTeamId;
            }
            set
            {
                this._originalProcTeamId = value;
            }
        }

        [MessageBodyMemberAttribute()]
        public string PreviousModelKey
        {
            get
            {
                return this._previousModelKey;
            }
            set
            {
                this._previousModelKey = value;
            }
        }

        [MessageBodyMemberAttribute()]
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

        [MessageBodyMemberAttribute()]
        public System.Nullable<int> CategorizationCatalogVersion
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
        
        /// <summary>
        /// This is not a message body member. It implements IExtensibleDataObject: the data
        /// contract serializer keeps members it does not recognise on reading, so they are written
        /// back on the next serialization.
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
