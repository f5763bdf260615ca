/*
 * Holds the reply for a buyer catalog management model as a WCF message contract: catalog search
 * results with the criteria that produced them, paging and mode flags, a selected folder plus
 * extra folders, four text fields each paired with an autocomplete list, lookup lists of catalog
 * types and base states, and the rows and columns of a custom query. Each public property except
 * ExtensionData is a message body member that returns and replaces a private field, with no
 * validation and no link between members. No field has an initializer, so a new instance has every
 * member null until a sender assigns it.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using Fenlalio.CommonLibrary.SOA;
    using System;
    using System.Runtime.Serialization;
    using System.Runtime.Serialization.Json;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;


    /// <summary>
    /// MessageContractAttribute makes WCF write each MessageBodyMember property below as its own
    /// element in the message body, instead of serializing the class as a single data contract.
    /// </summary>
    [MessageContractAttribute()]
    public class InitBuyerCatalogManagementModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Result rows of the catalog search. This is null until assigned, so a reader must test
        /// for null before iterating, and null and an empty list are two different states.
        /// </summary>
        private CustomListDataContract<BuyerCatalogIndexedSearchQueryResultSetDataContract> _matchingResult;
        
        /// <summary>
        /// Criteria sent back beside MatchingResult. This class does not tie the two together, so
        /// code that changes the criteria must also replace the results if they are to match.
        /// </summary>
        private BuyerCatalogIndexedSearchQueryParametersDataContract _searchCriteria;
        
        /// <summary>
        /// Nullable bool, so a reader sees three states: null when the sender left it unset, or an
        /// explicit true or false. The same holds for SearchExecuted and CustomSearchMode.
        /// </summary>
        private System.Nullable<bool> _displayAdvancedParams;
        
        private System.Nullable<bool> _searchExecuted;
        
        /// <summary>
        /// PageNumber, StartIndex and EndIndex are stored independently. Nothing here checks that
        /// StartIndex is not above EndIndex, that either is non-negative, or that they agree with
        /// PageNumber or the size of MatchingResult, so the sender must supply a consistent set.
        /// </summary>
        private System.Nullable<int> _pageNumber;
        
        private System.Nullable<int> _startIndex;
        
        private System.Nullable<int> _endIndex;
        
        /// <summary>
        /// Any integer, or null, is accepted; what each value means is decided by the code that
        /// reads it, not by this class.
        /// </summary>
        private System.Nullable<int> _currentPagingStyle;
        
        private System.Nullable<bool> _customSearchMode;
        
        /// <summary>
        /// A single folder, kept apart from the ExtraFolders list; nothing here requires it to
        /// appear in that list or forbids it.
        /// </summary>
        private FolderDataContract _selectedFolder;
        
        /// <summary>
        /// This text field and the autocomplete list after it form a pair, as do the three pairs
        /// that follow. Each half is set on its own, so updating the text leaves the list
        /// unchanged.
        /// </summary>
        private string _mainCategoryCPVText;
        
        private CustomListDataContract<KeyValuePairDataContract> _mainCategoryCPVAutoCompleteDatasource;
        
        private string _mainCategoryCALVALIOText;
        
        private CustomListDataContract<KeyValuePairDataContract> _mainCategoryCALVALIOAutoCompleteDatasource;

        private string _supplierNameText;

        private CustomListDataContract<KeyValuePairDataContract> _supplierNameAutoCompleteDatasource;

        private string _contractingAuthNameText;

        private CustomListDataContract<KeyValuePairDataContract> _contractingAuthNameAutoCompleteDatasource;

        /// <summary>
        /// Lookup lists are returned whole. They are not filtered, sorted or de-duplicated here,
        /// and each is null until assigned.
        /// </summary>
        private CustomListDataContract<BuyerCatalogTypeDataContract> _buyerCatalogTypes;

        private CustomListDataContract<BaseStateDataContract> _baseStates;

        private CustomListDataContract<FolderDataContract> _extraFolders;

        /// <summary>
        /// Rows of a custom query result, paired with CustomQueryColumns. No check ensures each row
        /// fits the column list, so the producer must fill both from the same query.
        /// </summary>
        private CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QueryResultRowDataContract> _customQueryResult;
        
        private CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QueryResultColumnDataContract> _customQueryColumns;
        
        /// <summary>
        /// NonSerialized keeps this backing field out of field-based serialization of the class;
        /// the data is exposed through the ExtensionData property instead.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Every body member from here on follows one pattern: the getter returns the backing
        /// field, and the setter overwrites it with whatever value is given, null included, with no
        /// checks or change notification.
        /// </summary>
        [MessageBodyMemberAttribute()]
        public CustomListDataContract<BuyerCatalogIndexedSearchQueryResultSetDataContract> MatchingResult
        {
            get
            {
                return this._matchingResult;
            }
            set
            {
                this._matchingResult = value;
            }
        }

        [MessageBodyMemberAttribute()]
        public BuyerCatalogIndexedSearchQueryParametersDataContract SearchCriteria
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

        [MessageBodyMemberAttribute()]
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

        [MessageBodyMemberAttribute()]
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

        [MessageBodyMemberAttribute()]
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

        [MessageBodyMemberAttribute()]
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

        [MessageBodyMemberAttribute()]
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

        [MessageBodyMemberAttribute()]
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

        [MessageBodyMemberAttribute()]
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

        [MessageBodyMemberAttribute()]
        public FolderDataContract SelectedFolder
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

        [MessageBodyMemberAttribute()]
        public string MainCategoryCPVText
        {
            get
            {
                return this._mainCategoryCPVText;
            }
            set
            {
                this._mainCategoryCPVText = value;
            }
        }

        [MessageBodyMemberAttribute()]
        public CustomListDataContract<KeyValuePairDataContract> MainCategoryCPVAutoCompleteDatasource
        {
            get
            {
                return this._mainCategoryCPVAutoCompleteDatasource;
            }
            set
            {
                this._mainCategoryCPVAutoCompleteDatasource = value;
            }
        }

        [MessageBodyMemberAttribute()]
        public string MainCategoryCALVALIOText
        {
            get
            {
                return this._mainCategoryCALVALIOText;
            }
            set
            {
                this._mainCategoryCALVALIOText = value;
            }
        }

        [MessageBodyMemberAttribute()]
        public CustomListDataContract<KeyValuePairDataContract> MainCategoryCALVALIOAutoCompleteDatasource
        {
            get
            {
                return this._mainCategoryCALVALIOAutoCompleteDatasource;
            }
            set
            {
                this._mainCategoryCALVALIOAutoCompleteDatasource = value;
            }
        }

        [MessageBodyMemberAttribute()]
        public string SupplierNameText
        {
            get
            {
                return this._supplierNameText;
            }
            set
            {
                this._supplierNameText = value;
            }
        }

        [MessageBodyMemberAttribute()]
        public CustomListDataContract<KeyValuePairDataContract> SupplierNameAutoCompleteDatasource
        {
            get
            {
                return this._supplierNameAutoCompleteDatasource;
            }
            set
            {
                this._supplierNameAutoCompleteDatasource = value;
            }
        }

        [MessageBodyMemberAttribute()]
        public string ContractingAuthNameText
        {
            get
            {
                return this._contractingAuthNameText;
            }
            set
            {
                this._contractingAuthNameText = value;
            }
        }

        [MessageBodyMemberAttribute()]
        public CustomListDataContract<KeyValuePairDataContract> ContractingAuthNameAutoCompleteDatasource
        {
            get
            {
                return this._contractingAuthNameAutoCompleteDatasource;
            }
            set
            {
                this._contractingAuthNameAutoCompleteDatasource = value;
            }
        }

        [MessageBodyMemberAttribute()]
        public CustomListDataContract<BuyerCatalogTypeDataContract> BuyerCatalogTypes
        {
            get
            {
                return this._buyerCatalogTypes;
            }
            set
            {
                this._buyerCatalogTypes = value;
            }
        }

        [MessageBodyMemberAttribute()]
        public CustomListDataContract<BaseStateDataContract> BaseStates
        {
            get
            {
                return this._baseStates;
            }
            set
            {
                this._baseStates = value;
            }
        }

        [MessageBodyMemberAttribute()]
        public CustomListDataContract<FolderDataContract> ExtraFolders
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

        [MessageBodyMemberAttribute()]
        public CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QueryResultRowDataContract> CustomQueryResult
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

        [MessageBodyMemberAttribute()]
        public CustomListDataContract<QueryResultColumnDataContract> CustomQueryColumns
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
        /// This is not a message body member, so it is never written as a body part of its own. It
        /// implements IExtensibleDataObject: the data contract serializer stores members it does
        /// not recognise during reading here, and writes them back when the object is serialized
        /// again.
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
