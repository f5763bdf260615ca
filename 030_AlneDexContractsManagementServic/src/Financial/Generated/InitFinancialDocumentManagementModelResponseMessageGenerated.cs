/*
 * Defines the response body returned when a financial document management model is initialised, as
 * a WCF message contract on the shared ResponseMessageDataContract base. Each public property with
 * a body-member attribute becomes its own part of the message body, and the fields behind them are
 * plain storage with no checks, so whatever the handler assigns is what the client receives. The
 * members fall into groups: search rows with their criteria, paging values and mode flags, lookup
 * lists of types, states and folders, a query-builder result with its columns, and buyer
 * guaranting contract data with plafond amounts.
 */
namespace AlneDex.ContractsManagement.Services.Contracts.Financial.Generated
{
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using AlneDex.Services.Marketplace.Contracts.Guaranting;
    using System.ServiceModel;
    
    
    /// <summary>
    /// Marks the class as a message contract, so the whole type is serialised as one message body
    /// rather than as a single data contract parameter; a non-generated subclass in the Financial
    /// namespace derives from it and repeats the attribute.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class InitFinancialDocumentManagementModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// Rows found by the document search; the field can be null or an empty list, and nothing
        /// here tells those apart, so client code has to test for null before iterating.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.FinancialDocumentSearchQueryResultSetDataContract> _matchingResult;
        
        /// <summary>
        /// Criteria sent back alongside MatchingResult; nothing in this class checks that they
        /// match the search that produced those rows.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.Tendering.FinancialDocumentSearchQueryParametersDataContract _searchCriteria;
        
        /// <summary>
        /// Nullable flags such as this one have three states: null when the handler never set them,
        /// true and false, so readers need HasValue or GetValueOrDefault, because Value throws on
        /// null.
        /// </summary>
        private System.Nullable<bool> _displayAdvancedParams;
        
        private System.Nullable<bool> _searchExecuted;
        
        /// <summary>
        /// PageNumber, StartIndex, EndIndex and CurrentPagingStyle are independent nullable ints;
        /// no code here keeps them consistent with each other or with the length of MatchingResult,
        /// so a page number of 3 with indexes 0 and 9 is carried exactly as set.
        /// </summary>
        private System.Nullable<int> _pageNumber;
        
        private System.Nullable<int> _startIndex;
        
        private System.Nullable<int> _endIndex;
        
        private System.Nullable<int> _currentPagingStyle;
        
        private System.Nullable<bool> _customSearchMode;
        
        /// <summary>
        /// The chosen folder; ExtraFolders holds more items of the same folder type, and nothing
        /// here checks whether this one also appears there.
        /// </summary>
        private Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract _selectedFolder;
        
        /// <summary>
        /// Lookup lists of document types and states returned with the model; they are independent
        /// of MatchingResult and either may be null.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.FinancialDocumentTypeDataContract> _financialDocumentTypes;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.FinancialDocumentStateDataContract> _financialDocumentStates;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract> _extraFolders;
        
        /// <summary>
        /// Query-builder output arrives as rows and columns in two separate lists; a reader has to
        /// pair them itself, and nothing here checks that the two lists agree.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QueryResultRowDataContract> _customQueryResult;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QueryResultColumnDataContract> _customQueryColumns;
        
        /// <summary>
        /// A list typed by the state-per-financial-entity contract, kept separate from
        /// FinancialDocumentStates with no link between the two enforced here.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.FinancialDocumentStateByFinancialEntityDataContract> _financialDocumentStateByFinancialEntity;
        
        /// <summary>
        /// Buyer guaranting contract data, set independently of AvailablePlafond,
        /// ExtraPlafondCalculated and IsBuyerGuarantingContractActive, so the flag can be true
        /// while this contract is null.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.Guaranting.BuyerGuarantingContractDataContract _buyerGuarantingContract;
        
        /// <summary>
        /// Money amounts use nullable decimal, so an amount of 0 is distinct from one never filled
        /// in, and base-10 values such as 1250.75 stay exact where a double would not.
        /// </summary>
        private System.Nullable<decimal> _availablePlafond;
        
        private System.Nullable<decimal> _extraPlafondCalculated;
        
        private System.Nullable<bool> _isBuyerGuarantingContractActive;
        
        /// <summary>
        /// NonSerialized only excludes the field from formatter-based serialisation of Serializable
        /// types; the message body is built from the attributed properties.
        /// </summary>
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// By default the property name becomes the body element name, so renaming a body member
        /// changes the wire format for any client compiled against the old name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.FinancialDocumentSearchQueryResultSetDataContract> MatchingResult
        {
            get
            {
                return this._matchingResult;
            }
            // The setter stores the value as given, with no null or range check; every property in
            // this class follows the same pattern.
            set
            {
                this._matchingResult = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.Tendering.FinancialDocumentSearchQueryParametersDataContract SearchCriteria
        {
            get
            {
                return this._searchCriteria;
            }
            set
            {
                this._searchCriteria = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> DisplayAdvancedParams
        {
            get
            {
                return this._displayAdvancedParams;
            }
            set
            {
                this._displayAdvancedParams = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> SearchExecuted
        {
            get
            {
                return this._searchExecuted;
            }
            set
            {
                this._searchExecuted = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> PageNumber
        {
            get
            {
                return this._pageNumber;
            }
            set
            {
                this._pageNumber = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> StartIndex
        {
            get
            {
                return this._startIndex;
            }
            set
            {
                this._startIndex = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> EndIndex
        {
            get
            {
                return this._endIndex;
            }
            set
            {
                this._endIndex = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> CurrentPagingStyle
        {
            get
            {
                return this._currentPagingStyle;
            }
            set
            {
                this._currentPagingStyle = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> CustomSearchMode
        {
            get
            {
                return this._customSearchMode;
            }
            set
            {
                this._customSearchMode = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract SelectedFolder
        {
            get
            {
                return this._selectedFolder;
            }
            set
            {
                this._selectedFolder = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.FinancialDocumentTypeDataContract> FinancialDocumentTypes
        {
            get
            {
                return this._financialDocumentTypes;
            }
            set
            {
                this._financialDocumentTypes = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.FinancialDocumentStateDataContract> FinancialDocumentStates
        {
            get
            {
                return this._financialDocumentStates;
            }
            set
            {
                this._financialDocumentStates = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract> ExtraFolders
        {
            get
            {
                return this._extraFolders;
            }
            set
            {
                this._extraFolders = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QueryResultRowDataContract> CustomQueryResult
        {
            get
            {
                return this._customQueryResult;
            }
            set
            {
                this._customQueryResult = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QueryResultColumnDataContract> CustomQueryColumns
        {
            get
            {
                return this._customQueryColumns;
            }
            set
            {
                this._customQueryColumns = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.FinancialDocumentStateByFinancialEntityDataContract> FinancialDocumentStateByFinancialEntity
        {
            get
            {
                return this._financialDocumentStateByFinancialEntity;
            }
            set
            {
                this._financialDocumentStateByFinancialEntity = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.Guaranting.BuyerGuarantingContractDataContract BuyerGuarantingContract
        {
            get
            {
                return this._buyerGuarantingContract;
            }
            set
            {
                this._buyerGuarantingContract = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<decimal> AvailablePlafond
        {
            get
            {
                return this._availablePlafond;
            }
            set
            {
                this._availablePlafond = value;
            }
        }
        
        /// <summary>
        /// A separate amount from AvailablePlafond; neither is computed from the other here, so a
        /// handler must fill both for the client to see both.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<decimal> ExtraPlafondCalculated
        {
            get
            {
                return this._extraPlafondCalculated;
            }
            set
            {
                this._extraPlafondCalculated = value;
            }
        }
        
        /// <summary>
        /// Nullable like the other flags; GetValueOrDefault turns an unset value into false.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> IsBuyerGuarantingContractActive
        {
            get
            {
                return this._isBuyerGuarantingContractActive;
            }
            set
            {
                this._isBuyerGuarantingContractActive = value;
            }
        }
        
        /// <summary>
        /// Implements IExtensibleDataObject, letting a serializer that uses it keep data it could
        /// not map to a member so the data can be written back later; it has no body-member
        /// attribute, so it is not a body part.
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
