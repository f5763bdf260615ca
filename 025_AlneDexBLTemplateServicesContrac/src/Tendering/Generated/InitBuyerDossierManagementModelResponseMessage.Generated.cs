/*
 * Carries the state of a buyer-dossier search screen back from a service call as a WCF message
 * contract. It holds the found rows, the criteria beside them, paging and mode flags, folder
 * choices, lookup lists for filters, custom-query rows and columns, and user selections. Each
 * public property is a plain get/set over one private field, and all except ExtensionData are
 * message body members, so each travels as its own body element. No member reads another, so
 * whoever fills the message decides how the lists, flags and counters match. No constructor is
 * declared, so the compiler's public parameterless one is the only one.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public partial class InitBuyerDossierManagementModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Result rows of the search. A null list and an empty list stay distinct, since nothing
        /// here replaces null with an empty list.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.BuyerDossierSearchQueryResultSetDataContract> _matchingResult;
        
        /// <summary>
        /// Criteria object sent alongside MatchingResult. Nothing here checks that those rows were
        /// produced by these criteria.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.Tendering.BuyerDossierSearchQueryParametersDataContract _searchCriteria;
        
        /// <summary>
        /// Each bool? flag has three states. Null means the sender left the value unset, and a
        /// receiver can tell that apart from an explicit false.
        /// </summary>
        private System.Nullable<bool> _displayAdvancedParams;
        
        private System.Nullable<bool> _searchExecuted;
        
        /// <summary>
        /// Paging values are independent nullable ints stored as given. For example, PageNumber 3
        /// with StartIndex null is accepted, and no range, sign or ordering between StartIndex and
        /// EndIndex is checked or derived here.
        /// </summary>
        private System.Nullable<int> _pageNumber;
        
        private System.Nullable<int> _startIndex;
        
        private System.Nullable<int> _endIndex;
        
        /// <summary>
        /// Kept as a raw nullable int whose valid values are not defined in this class. Any int,
        /// including a negative one, is stored.
        /// </summary>
        private System.Nullable<int> _currentPagingStyle;
        
        private System.Nullable<bool> _customSearchMode;
        
        /// <summary>
        /// A single folder object kept apart from the ExtraFolders list. Setting one does not add
        /// to or remove from the other.
        /// </summary>
        private Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract _selectedFolder;
        
        /// <summary>
        /// The free text and its autocomplete key/value list are separate members. The text is not
        /// checked against the entries, and a null string stays null.
        /// </summary>
        private string _businessOperationIdText;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.KeyValuePairDataContract> _businessOperationIdAutoCompleteDatasource;
        
        /// <summary>
        /// Catalogs, dossier states and extra folders travel on the same message as the results, so
        /// one response can carry both the rows and the option lists for the filters.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureProfileCatalogDataContract> _procedureProfileCatalogs;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.BuyerDossierStateDataContract> _buyerDossierStates;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract> _extraFolders;
        
        /// <summary>
        /// Rows and columns of a custom query are two lists with no link enforced here. A receiver
        /// pairing row cells with columns gets no guarantee from this class that their counts
        /// agree.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QueryResultRowDataContract> _customQueryResult;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QueryResultColumnDataContract> _customQueryColumns;
        
        /// <summary>
        /// The Operations list and OperationName are independent. OperationName is not required to
        /// match any entry in Operations.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Operations.OperationDisplayDataDataContract> _operations;
        
        private string _operationName;
        
        /// <summary>
        /// The element type comes from the Community contracts namespace, while the other lists use
        /// Marketplace or Fenlalio common contracts. This message therefore depends on both
        /// contract sets.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryResultSetDataContract> _contractNoticeAccessList;
        
        /// <summary>
        /// This "to remove" list holds plain string codes, while SelectedCreatedUserCode holds
        /// UserRefDataContract objects. No code here removes entries from one using the other, so
        /// both lists arrive exactly as the sender set them.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> _createdUserCodeSelectionToRemove;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.References.UserRefDataContract> _selectedCreatedUserCode;
        
        /// <summary>
        /// Same pairing as the created-user lists, applied to published users: string codes to
        /// remove beside UserRefDataContract selections, with no syncing done here.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> _publishedUserCodeSelectionToRemove;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.References.UserRefDataContract> _selectedPublishedUserCode;
        
        /// <summary>
        /// NonSerialized keeps this field out of formatters that honor the attribute. The data
        /// reaches data-contract serializers only through the ExtensionData property.
        /// </summary>
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// With no Name or Order given on the attribute, WCF uses its defaults when writing this
        /// member as a body element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.BuyerDossierSearchQueryResultSetDataContract> MatchingResult
        {
            get {
                return this._matchingResult;
            }
            set {
                // Setters store the value with no check, copy or change notification here, and
                // assigning null clears the member.
                this._matchingResult = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.Tendering.BuyerDossierSearchQueryParametersDataContract SearchCriteria
        {
            get {
                return this._searchCriteria;
            }
            set {
                this._searchCriteria = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> DisplayAdvancedParams
        {
            get {
                return this._displayAdvancedParams;
            }
            set {
                this._displayAdvancedParams = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> SearchExecuted
        {
            get {
                return this._searchExecuted;
            }
            set {
                this._searchExecuted = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> PageNumber
        {
            get {
                return this._pageNumber;
            }
            set {
                this._pageNumber = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> StartIndex
        {
            get {
                return this._startIndex;
            }
            set {
                this._startIndex = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> EndIndex
        {
            get {
                return this._endIndex;
            }
            set {
                this._endIndex = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> CurrentPagingStyle
        {
            get {
                return this._currentPagingStyle;
            }
            set {
                this._currentPagingStyle = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> CustomSearchMode
        {
            get {
                return this._customSearchMode;
            }
            set {
                this._customSearchMode = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract SelectedFolder
        {
            get {
                return this._selectedFolder;
            }
            set {
                this._selectedFolder = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string BusinessOperationIdText
        {
            get {
                return this._businessOperationIdText;
            }
            set {
                this._businessOperationIdText = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.KeyValuePairDataContract> BusinessOperationIdAutoCompleteDatasource
        {
            get {
                return this._businessOperationIdAutoCompleteDatasource;
            }
            set {
                this._businessOperationIdAutoCompleteDatasource = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureProfileCatalogDataContract> ProcedureProfileCatalogs
        {
            get {
                return this._procedureProfileCatalogs;
            }
            set {
                this._procedureProfileCatalogs = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.BuyerDossierStateDataContract> BuyerDossierStates
        {
            get {
                return this._buyerDossierStates;
            }
            set {
                this._buyerDossierStates = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract> ExtraFolders
        {
            get {
                return this._extraFolders;
            }
            set {
                this._extraFolders = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QueryResultRowDataContract> CustomQueryResult
        {
            get {
                return this._customQueryResult;
            }
            set {
                this._customQueryResult = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QueryResultColumnDataContract> CustomQueryColumns
        {
            get {
                return this._customQueryColumns;
            }
            set {
                this._customQueryColumns = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Operations.OperationDisplayDataDataContract> Operations
        {
            get {
                return this._operations;
            }
            set {
                this._operations = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string OperationName
        {
            get {
                return this._operationName;
            }
            set {
                this._operationName = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryResultSetDataContract> ContractNoticeAccessList
        {
            get {
                return this._contractNoticeAccessList;
            }
            set {
                this._contractNoticeAccessList = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> CreatedUserCodeSelectionToRemove
        {
            get {
                return this._createdUserCodeSelectionToRemove;
            }
            set {
                this._createdUserCodeSelectionToRemove = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.References.UserRefDataContract> SelectedCreatedUserCode
        {
            get {
                return this._selectedCreatedUserCode;
            }
            set {
                this._selectedCreatedUserCode = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> PublishedUserCodeSelectionToRemove
        {
            get {
                return this._publishedUserCodeSelectionToRemove;
            }
            set {
                this._publishedUserCodeSelectionToRemove = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.References.UserRefDataContract> SelectedPublishedUserCode
        {
            get {
                return this._selectedPublishedUserCode;
            }
            set {
                this._selectedPublishedUserCode = value;
            }
        }
        
        /// <summary>
        /// This is the IExtensibleDataObject member. A data-contract serializer places members it
        /// does not recognize here when reading and writes them back when the object is serialized
        /// again. It has no MessageBodyMember attribute, so it is not a body element of the
        /// message.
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
