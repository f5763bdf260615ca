/*
 * Carries the reply for one search-style service call as a WCF message contract: result rows, the
 * criteria behind them, paging numbers, folders, operations, custom query rows and columns, user
 * selections and selected ids. Each property marks one body member and only reads or writes its
 * backing field, so nothing is validated, derived or kept consistent here. Numbers and flags are
 * nullable, so an unset value can be told apart from zero or false. All lists and objects start
 * out null until assigned.
 */
using AlneDex.Services.Marketplace.Contracts.Operations;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated {
    using Fenlalio.CommonLibrary.SOA;

    using System;

    using System.ServiceModel;

    using System.Runtime.Serialization;

    /// <summary>Message Representation for service queries
    /// .</summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class InitBuyerDossierManagementBulkActionModelResponseMessageGenerated : ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {

        /// <summary>
        /// MatchingResult and SearchCriteria travel together but are separate references; the class
        /// does not check that the results came from these criteria.
        /// </summary>
        private CustomListDataContract<BuyerDossierSearchQueryResultSetDataContract> _matchingResult;

        private BuyerDossierSearchQueryParametersDataContract _searchCriteria;

        /// <summary>
        /// Null means the flag was never set, which differs from false for any reader that tests
        /// HasValue.
        /// </summary>
        private System.Nullable<bool> _displayAdvancedParams;

        private System.Nullable<bool> _searchExecuted;

        /// <summary>
        /// PageNumber, StartIndex and EndIndex are independent nullable ints; nothing derives one
        /// from another or checks that StartIndex is not above EndIndex, so the code filling them
        /// must keep them consistent.
        /// </summary>
        private System.Nullable<int> _pageNumber;

        private System.Nullable<int> _startIndex;

        private System.Nullable<int> _endIndex;

        /// <summary>
        /// A plain nullable int; this class attaches no meaning to its values and accepts any int,
        /// including negatives.
        /// </summary>
        private System.Nullable<int> _currentPagingStyle;

        /// <summary>
        /// Stored on its own; setting it does not fill or clear the custom query lists below.
        /// </summary>
        private System.Nullable<bool> _customSearchMode;

        private FolderDataContract _selectedFolder;

        /// <summary>
        /// The free text and the key/value list below are separate; nothing here ties the text to
        /// any entry in that list.
        /// </summary>
        private string _businessOperationIdText;

        private CustomListDataContract<KeyValuePairDataContract> _businessOperationIdAutoCompleteDatasource;

        /// <summary>
        /// Written with its full namespace because this file has no using directive for that
        /// namespace.
        /// </summary>
        private CustomListDataContract<AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureProfileCatalogDataContract> _procedureProfileCatalogs;

        private CustomListDataContract<BuyerDossierStateDataContract> _buyerDossierStates;

        private CustomListDataContract<FolderDataContract> _extraFolders;

        /// <summary>
        /// Rows and columns are separate lists; matching a row's values to columns is left to
        /// whoever reads them.
        /// </summary>
        private CustomListDataContract<QueryResultRowDataContract> _customQueryResult;

        private CustomListDataContract<QueryResultColumnDataContract> _customQueryColumns;

        private CustomListDataContract<OperationDisplayDataDataContract> _operations;

        private string _operationName;

        /// <summary>
        /// Each entry reuses the row type of a query result set, so the list carries whatever that
        /// type holds per row.
        /// </summary>
        private CustomListDataContract<ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryResultSetDataContract> _contractNoticeAccessList;

        /// <summary>
        /// The removal lists hold user codes as strings while the selection lists hold full user
        /// references; the class removes nothing itself, it only carries both.
        /// </summary>
        private CustomListDataContract<string> _createdUserCodeSelectionToRemove;

        /// <summary>
        /// Full namespace used because this file imports no References namespace for
        /// UserRefDataContract.
        /// </summary>
        private CustomListDataContract<AlneDex.Services.Marketplace.Contracts.References.UserRefDataContract> _selectedCreatedUserCode;

        private CustomListDataContract<string> _publishedUserCodeSelectionToRemove;

        private CustomListDataContract<AlneDex.Services.Marketplace.Contracts.References.UserRefDataContract> _selectedPublishedUserCode;

        /// <summary>
        /// Selected dossiers travel as long values only; duplicates or empty lists are stored as
        /// given.
        /// </summary>
        private CustomListDataContract<long> _buyerDossiersSelected;

        /// <summary>
        /// NonSerialized keeps this field out of formatter-based serialization; its content is
        /// reached through ExtensionData.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Element names come from property names and, with no Order set, body members are placed
        /// alphabetically, so renaming a property changes the wire format.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public CustomListDataContract<BuyerDossierSearchQueryResultSetDataContract> MatchingResult {
            get {
                return this._matchingResult;
            }
            set {
                this._matchingResult = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public BuyerDossierSearchQueryParametersDataContract SearchCriteria {
            get {
                return this._searchCriteria;
            }
            set {
                this._searchCriteria = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> DisplayAdvancedParams {
            get {
                return this._displayAdvancedParams;
            }
            set {
                this._displayAdvancedParams = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> SearchExecuted {
            get {
                return this._searchExecuted;
            }
            set {
                this._searchExecuted = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> PageNumber {
            get {
                return this._pageNumber;
            }
            set {
                this._pageNumber = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> StartIndex {
            get {
                return this._startIndex;
            }
            set {
                this._startIndex = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> EndIndex {
            get {
                return this._endIndex;
            }
            set {
                this._endIndex = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> CurrentPagingStyle {
            get {
                return this._currentPagingStyle;
            }
            set {
                this._currentPagingStyle = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> CustomSearchMode {
            get {
                return this._customSearchMode;
            }
            set {
                this._customSearchMode = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public FolderDataContract SelectedFolder {
            get {
                return this._selectedFolder;
            }
            set {
                this._selectedFolder = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string BusinessOperationIdText {
            get {
                return this._businessOperationIdText;
            }
            set {
                this._businessOperationIdText = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public CustomListDataContract<KeyValuePairDataContract> BusinessOperationIdAutoCompleteDatasource {
            get {
                return this._businessOperationIdAutoCompleteDatasource;
            }
            set {
                this._businessOperationIdAutoCompleteDatasource = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureProfileCatalogDataContract> ProcedureProfileCatalogs {
            get {
                return this._procedureProfileCatalogs;
            }
            set {
                this._procedureProfileCatalogs = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public CustomListDataContract<BuyerDossierStateDataContract> BuyerDossierStates {
            get {
                return this._buyerDossierStates;
            }
            set {
                this._buyerDossierStates = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public CustomListDataContract<FolderDataContract> ExtraFolders {
            get {
                return this._extraFolders;
            }
            set {
                this._extraFolders = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public CustomListDataContract<QueryResultRowDataContract> CustomQueryResult {
            get {
                return this._customQueryResult;
            }
            set {
                this._customQueryResult = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public CustomListDataContract<QueryResultColumnDataContract> CustomQueryColumns {
            get {
                return this._customQueryColumns;
            }
            set {
                this._customQueryColumns = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public CustomListDataContract<OperationDisplayDataDataContract> Operations {
            get {
                return this._operations;
            }
            set {
                this._operations = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string OperationName {
            get {
                return this._operationName;
            }
            set {
                this._operationName = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public CustomListDataContract<ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryResultSetDataContract> ContractNoticeAccessList {
            get {
                return this._contractNoticeAccessList;
            }
            set {
                this._contractNoticeAccessList = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public CustomListDataContract<string> CreatedUserCodeSelectionToRemove {
            get {
                return this._createdUserCodeSelectionToRemove;
            }
            set {
                this._createdUserCodeSelectionToRemove = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.References.UserRefDataContract> SelectedCreatedUserCode {
            get {
                return this._selectedCreatedUserCode;
            }
            set {
                this._selectedCreatedUserCode = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public CustomListDataContract<string> PublishedUserCodeSelectionToRemove {
            get {
                return this._publishedUserCodeSelectionToRemove;
            }
            set {
                this._publishedUserCodeSelectionToRemove = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.References.UserRefDataContract> SelectedPublishedUserCode {
            get {
                return this._selectedPublishedUserCode;
            }
            set {
                this._selectedPublishedUserCode = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public CustomListDataContract<long> BuyerDossiersSelected {
            get {
                return this._buyerDossiersSelected;
            }
            set {
                this._buyerDossiersSelected = value;
            }
        }

        /// <summary>
        /// Required by IExtensibleDataObject to keep unrecognized content; it is not marked as a
        /// body member, so it is not sent in the body.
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
