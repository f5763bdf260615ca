/*
 * Carries the reply of the bulk-action init operation as a WCF message contract. The generated
 * base class holds one private field per message member, each exposed by a plain get/set property
 * marked as a message body member, and the empty partial subclass in the second namespace is the
 * public message type. The members group into search state (criteria, results, paging, mode
 * flags), folder data, lookup lists, custom query rows with their columns, guaranting figures and
 * the ids of selected documents. Nothing in the class computes, validates or cross-checks these
 * values, so every field is null until set. Consistency between related members rests with the
 * code that fills the message.
 */
#pragma warning disable 1591

namespace AlneDex.ContractsManagement.Services.Contracts.Financial.Generated
{
    
    
    /// <summary>
    /// InitFinancialDocumentManagementBulkActionModelResponseMessageDataContract
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute()]
    public partial class InitFinancialDocumentManagementBulkActionModelResponseMessageGenerated : global::Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, global::System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Typed result rows of the standard search, kept separate from CustomQueryResult below;
        /// nothing here decides which of the two a reply fills or checks that only one is set.
        /// </summary>
        private global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::AlneDex.Services.Marketplace.Contracts.Tendering.FinancialDocumentSearchQueryResultSetDataContract> _matchingResult;
        
        /// <summary>
        /// Same contract type as InitialSearchParameters on the bulk-action request, but nothing in
        /// either class copies the request parameters into this field.
        /// </summary>
        private global::AlneDex.Services.Marketplace.Contracts.Tendering.FinancialDocumentSearchQueryParametersDataContract _searchCriteria;
        
        /// <summary>
        /// These nullable flags each carry three states: SearchExecuted == true is false for both
        /// null and false, and !SearchExecuted on null gives null through the lifted operator.
        /// </summary>
        private global::System.Nullable<bool> _displayAdvancedParams;
        
        /// <summary>
        /// Independent of MatchingResult: a reply may say SearchExecuted is false while still
        /// carrying a result list, since no setter here links them.
        /// </summary>
        private global::System.Nullable<bool> _searchExecuted;
        
        /// <summary>
        /// Paging values are stored without range checks or recalculation; EndIndex - StartIndex
        /// gives 10 for 30 and 20, and null when either is unset, because int? arithmetic is
        /// lifted.
        /// </summary>
        private global::System.Nullable<int> _pageNumber;
        
        private global::System.Nullable<int> _startIndex;
        
        private global::System.Nullable<int> _endIndex;
        
        /// <summary>
        /// Stored as a bare nullable int with no enum or range check in this class, so any integer,
        /// or null, is accepted.
        /// </summary>
        private global::System.Nullable<int> _currentPagingStyle;
        
        /// <summary>
        /// CustomSearchMode sits beside the custom query lists but is not derived from them; the
        /// flag and the lists are set separately.
        /// </summary>
        private global::System.Nullable<bool> _customSearchMode;
        
        /// <summary>
        /// Holds one folder, while ExtraFolders below holds a list of the same type; nothing
        /// requires SelectedFolder to be among the ExtraFolders entries.
        /// </summary>
        private global::Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract _selectedFolder;
        
        private global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::AlneDex.Services.Marketplace.Contracts.Tendering.FinancialDocumentTypeDataContract> _financialDocumentTypes;
        
        private global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::AlneDex.Services.Marketplace.Contracts.Tendering.FinancialDocumentStateDataContract> _financialDocumentStates;
        
        private global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract> _extraFolders;
        
        /// <summary>
        /// Rows and columns of the custom query travel as two separate lists; this class does not
        /// check that rows match the column list in count or order, so the producer has to keep
        /// them aligned.
        /// </summary>
        private global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QueryResultRowDataContract> _customQueryResult;
        
        private global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QueryResultColumnDataContract> _customQueryColumns;
        
        private global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::AlneDex.Services.Marketplace.Contracts.Tendering.FinancialDocumentStateByFinancialEntityDataContract> _financialDocumentStateByFinancialEntity;
        
        /// <summary>
        /// IsBuyerGuarantingContractActive is sent as its own flag; no code here derives it from
        /// this contract object, so the two may disagree.
        /// </summary>
        private global::AlneDex.Services.Marketplace.Contracts.Guaranting.BuyerGuarantingContractDataContract _buyerGuarantingContract;
        
        /// <summary>
        /// Nullable decimals keep null apart from 0m; AvailablePlafond + ExtraPlafondCalculated
        /// yields 150m for 100m and 50m, but null if either side is null.
        /// </summary>
        private global::System.Nullable<decimal> _availablePlafond;
        
        /// <summary>
        /// Despite the name, this field only holds whatever value is assigned; no calculation
        /// happens in this class.
        /// </summary>
        private global::System.Nullable<decimal> _extraPlafondCalculated;
        
        private global::System.Nullable<bool> _isBuyerGuarantingContractActive;
        
        /// <summary>
        /// Selected document ids as long values; this class does not check them against the ids in
        /// MatchingResult.
        /// </summary>
        private global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> _financialDocumentsSelected;
        
        /// <summary>
        /// Excluded by the NonSerialized attribute from formatters that honor it; the data contract
        /// serializer fills and reads it only through the ExtensionData property.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField = null;
        
        /// <summary>
        /// Property that represents MatchingResult
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::AlneDex.Services.Marketplace.Contracts.Tendering.FinancialDocumentSearchQueryResultSetDataContract> MatchingResult
        {
            // Getters return the field as stored, so a list member that was never assigned reads
            // as null rather than empty.
            get
            {
                return this._matchingResult;
            }
            set
            {
                // Assigning replaces the previous reference outright; null is accepted.
                this._matchingResult = value;
            }
        }
        
        /// <summary>
        /// Property that represents SearchCriteria
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public global::AlneDex.Services.Marketplace.Contracts.Tendering.FinancialDocumentSearchQueryParametersDataContract SearchCriteria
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
        
        /// <summary>
        /// Property that represents DisplayAdvancedParams
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public global::System.Nullable<bool> DisplayAdvancedParams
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
        
        /// <summary>
        /// Property that represents SearchExecuted
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public global::System.Nullable<bool> SearchExecuted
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
        
        /// <summary>
        /// Property that represents PageNumber
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public global::System.Nullable<int> PageNumber
        {
            get
            {
                return this._pageNumber;
            }
            set
            {
                // Setting PageNumber does not update StartIndex or EndIndex, nor the reverse.
                this._pageNumber = value;
            }
        }
        
        /// <summary>
        /// Property that represents StartIndex
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public global::System.Nullable<int> StartIndex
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
        
        /// <summary>
        /// Property that represents EndIndex
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public global::System.Nullable<int> EndIndex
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
        
        /// <summary>
        /// Property that represents CurrentPagingStyle
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public global::System.Nullable<int> CurrentPagingStyle
        {
            get
            {
                // The raw int? is handed back unchanged; any mapping of it to a meaning happens
                // outside this class.
                return this._currentPagingStyle;
            }
            set
            {
                this._currentPagingStyle = value;
            }
        }
        
        /// <summary>
        /// Property that represents CustomSearchMode
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public global::System.Nullable<bool> CustomSearchMode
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
        
        /// <summary>
        /// Property that represents SelectedFolder
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public global::Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract SelectedFolder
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
        
        /// <summary>
        /// Property that represents FinancialDocumentTypes
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::AlneDex.Services.Marketplace.Contracts.Tendering.FinancialDocumentTypeDataContract> FinancialDocumentTypes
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
        
        /// <summary>
        /// Property that represents FinancialDocumentStates
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::AlneDex.Services.Marketplace.Contracts.Tendering.FinancialDocumentStateDataContract> FinancialDocumentStates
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
        
        /// <summary>
        /// Property that represents ExtraFolders
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract> ExtraFolders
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
        
        /// <summary>
        /// Property that represents CustomQueryResult
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QueryResultRowDataContract> CustomQueryResult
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
        
        /// <summary>
        /// Property that represents CustomQueryColumns
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QueryResultColumnDataContract> CustomQueryColumns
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
        
        /// <summary>
        /// Property that represents FinancialDocumentStateByFinancialEntity
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::AlneDex.Services.Marketplace.Contracts.Tendering.FinancialDocumentStateByFinancialEntityDataContract> FinancialDocumentStateByFinancialEntity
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
        
        /// <summary>
        /// Property that represents BuyerGuarantingContract
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public global::AlneDex.Services.Marketplace.Contracts.Guaranting.BuyerGuarantingContractDataContract BuyerGuarantingContract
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
        
        /// <summary>
        /// Property that represents AvailablePlafond
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public global::System.Nullable<decimal> AvailablePlafond
        {
            get
            {
                // Reading .Value throws InvalidOperationException when the amount was never set;
                // AvailablePlafond ?? 0m gives a defined number instead.
                return this._availablePlafond;
            }
            set
            {
                this._availablePlafond = value;
            }
        }
        
        /// <summary>
        /// Property that represents ExtraPlafondCalculated
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public global::System.Nullable<decimal> ExtraPlafondCalculated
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
        /// Property that represents IsBuyerGuarantingContractActive
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public global::System.Nullable<bool> IsBuyerGuarantingContractActive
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
        /// Property that represents FinancialDocumentsSelected
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> FinancialDocumentsSelected
        {
            get
            {
                // Returns the id list as assigned; an empty selection and an unset one are
                // distinct only if the producer sends an empty list rather than null.
                return this._financialDocumentsSelected;
            }
            set
            {
                this._financialDocumentsSelected = value;
            }
        }
        
        /// <summary>
        /// ExtensionDataObject Property that represents serialized data that is not recognized by this version of contract
        /// </summary>
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                // Null for a message created in code; after deserialization it holds elements this
                // contract does not define.
                return this._extensionDataField;
            }
            set
            {
                // Overwriting this discards any carried unknown elements before the message is
                // serialized again.
                this._extensionDataField = value;
            }
        }
    }
}
namespace AlneDex.ContractsManagement.Services.Contracts.Financial
{
    
    
    /// <summary>
    /// InitFinancialDocumentManagementBulkActionModelResponseMessageDataContract
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute()]
    public partial class InitFinancialDocumentManagementBulkActionModelResponseMessage : AlneDex.ContractsManagement.Services.Contracts.Financial.Generated.InitFinancialDocumentManagementBulkActionModelResponseMessageGenerated
    {
    }
}
#pragma warning restore 1591
