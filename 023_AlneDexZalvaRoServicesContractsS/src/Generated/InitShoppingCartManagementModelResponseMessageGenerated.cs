/*
 * Returns the state of the shopping cart management screen as a WCF message contract: the search
 * results, the criteria used, paging values, folder and cart state lists, and the rows and columns
 * of a custom query. Every property is a body member that returns and stores its field unchanged,
 * with no checks between related fields, so paging values, search mode and result lists may
 * disagree without any error. Most scalar values are nullable, so a missing value arrives as null
 * rather than as 0 or false. The Store-namespace subclass adds no members and relies on the
 * implicit public parameterless constructor.
 */
namespace AlneDex.ZalvaRo.Services.Contracts.Store.Generated {
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;  


    [MessageContract()]
    public class InitShoppingCartManagementModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject {
        
        /// <summary>
        /// Result rows for the standard search; CustomQueryResult and CustomQueryColumns carry the
        /// other result shape, and this class does not tie CustomSearchMode to which of them is
        /// filled.
        /// </summary>
        private CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Catalogs.ShoppingCartSearchQueryResultSetDataContract> _matchingResult;
        
        /// <summary>
        /// Same type as InitialSearchParameters on the request, so the criteria can be sent back on
        /// the next request without any conversion.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.Catalogs.ShoppingCartSearchQueryParametersDataContract _searchCriteria;
        
        /// <summary>
        /// Nullable flags: null means not set, which a test against true treats like false.
        /// </summary>
        private System.Nullable<bool> _displayAdvancedParams;
        
        private System.Nullable<bool> _searchExecuted;
        
        /// <summary>
        /// Paging values are independent nullable ints; nothing checks that StartIndex is at most
        /// EndIndex or that PageNumber agrees with them, so PageNumber 2 with StartIndex null is
        /// accepted.
        /// </summary>
        private System.Nullable<int> _pageNumber;
        
        private System.Nullable<int> _startIndex;
        
        private System.Nullable<int> _endIndex;
        
        /// <summary>
        /// A bare int? rather than an enum, so this class accepts any number and gives none of them
        /// a meaning.
        /// </summary>
        private System.Nullable<int> _currentPagingStyle;
        
        private System.Nullable<bool> _customSearchMode;
        
        /// <summary>
        /// SelectedFolder and ExtraFolders share FolderDataContract, but nothing requires the
        /// selected folder to be one of the extra folders.
        /// </summary>
        private Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract _selectedFolder;

        /// <summary>
        /// Cart states are sent as a list that is null unless the service sets it.
        /// </summary>
        private CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Catalogs.CartStateDataContract> _cartStates;

        private CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract> _extraFolders;

        /// <summary>
        /// Rows and columns travel as separate lists; this class does not check that each row
        /// matches the column count or order.
        /// </summary>
        private CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QueryResultRowDataContract> _customQueryResult;
        
        private CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QueryResultColumnDataContract> _customQueryColumns;

        /// <summary>
        /// Skipped by field-based runtime serialization; it is reached only through ExtensionData.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        [MessageBodyMember]
        public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Catalogs.ShoppingCartSearchQueryResultSetDataContract> MatchingResult {
            get {
                return this._matchingResult;
            }
            set {
                this._matchingResult = value;
            }
        }
        
        [MessageBodyMember]
        public AlneDex.Services.Marketplace.Contracts.Catalogs.ShoppingCartSearchQueryParametersDataContract SearchCriteria {
            get {
                return this._searchCriteria;
            }
            set {
                this._searchCriteria = value;
            }
        }
        
        [MessageBodyMember]
        public System.Nullable<bool> DisplayAdvancedParams {
            get {
                return this._displayAdvancedParams;
            }
            set {
                this._displayAdvancedParams = value;
            }
        }
        
        [MessageBodyMember]
        public System.Nullable<bool> SearchExecuted {
            get {
                return this._searchExecuted;
            }
            set {
                this._searchExecuted = value;
            }
        }
        
        [MessageBodyMember]
        public System.Nullable<int> PageNumber {
            get {
                return this._pageNumber;
            }
            set {
                this._pageNumber = value;
            }
        }
        
        [MessageBodyMember]
        public System.Nullable<int> StartIndex {
            get {
                return this._startIndex;
            }
            set {
                this._startIndex = value;
            }
        }
        
        [MessageBodyMember]
        public System.Nullable<int> EndIndex {
            get {
                return this._endIndex;
            }
            set {
                this._endIndex = value;
            }
        }

        [MessageBodyMember]
        public System.Nullable<int> CurrentPagingStyle {
            get {
                return this._currentPagingStyle;
            }
            set {
                this._currentPagingStyle = value;
            }
        }
        
        [MessageBodyMember]
        public System.Nullable<bool> CustomSearchMode {
            get {
                return this._customSearchMode;
            }
            set {
                this._customSearchMode = value;
            }
        }
        
        [MessageBodyMember]
        public Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract SelectedFolder {
            get {
                return this._selectedFolder;
            }
            set {
                this._selectedFolder = value;
            }
        }

        [MessageBodyMember]
        public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Catalogs.CartStateDataContract> CartStates {
            get {
                return this._cartStates;
            }
            set {
                this._cartStates = value;
            }
        }

        [MessageBodyMember]
        public CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract> ExtraFolders {
            get {
                return this._extraFolders;
            }
            set {
                this._extraFolders = value;
            }
        }

        [MessageBodyMember]
        public CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QueryResultRowDataContract> CustomQueryResult {
            get {
                return this._customQueryResult;
            }
            set {
                this._customQueryResult = value;
            }
        }
        
        [MessageBodyMember]
        public CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QueryResultColumnDataContract> CustomQueryColumns {
            get {
                return this._customQueryColumns;
            }
            set {
                this._customQueryColumns = value;
            }
        }

        /// <summary>
        /// Required by IExtensibleDataObject; with no MessageBodyMember it is not one of the body
        /// parts.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this._extensionDataField;
            }
            set {
                this._extensionDataField = value;
            }
        }
    }
}
namespace AlneDex.ZalvaRo.Services.Contracts.Store
{ 
    using System.ServiceModel;

    /// <summary>
    /// Defines the init Shopping Cart Management Model Response Message
    /// </summary>
    [MessageContract]
    public class InitShoppingCartManagementModelResponseMessage : AlneDex.ZalvaRo.Services.Contracts.Store.Generated.InitShoppingCartManagementModelResponseMessageGenerated 
    { 
    
        
    }
}
