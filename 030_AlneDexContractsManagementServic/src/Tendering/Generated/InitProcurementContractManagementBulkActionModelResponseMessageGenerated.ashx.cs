/*
 * Holds the reply to a bulk-action init request as a WCF message contract: the matching search
 * results, the criteria used, paging values, display and search-state flags, the selected and
 * extra folders, lookup lists of contract types and states, a custom query's rows and columns, and
 * the ids of selected procurement contracts. Every member is a MessageBodyMember backed by one
 * private field, with no validation or derived values. No constructor is declared, so the implicit
 * public one leaves every member null until it is set.
 */
using System;
using System.Web;
using System.Runtime.Serialization;
using System.ServiceModel;
using BL = Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using Fenlalio.CommonLibrary.Services.Contracts.Common;


namespace AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated {
    [MessageContractAttribute()]
    public class InitProcurementContractManagementBulkActionModelResponseMessageGenerated : BL.ResponseMessageDataContract, IExtensibleDataObject {

        /// <summary>
        /// Every list field is a BL.CustomListDataContract reference that its getter returns as is,
        /// so a caller that changes a list changes what this message serializes.
        /// </summary>
        private BL.CustomListDataContract<ProcurementContractSearchQueryResultSetDataContract> _matchingResult;
        private ProcurementContractSearchQueryParametersDataContract _searchCriteria;
        /// <summary>
        /// Nullable flags keep three states: null means the value was never set and stays distinct
        /// from false.
        /// </summary>
        private Nullable<bool> _displayAdvancedParams;
        private Nullable<bool> _searchExecuted;
        /// <summary>
        /// PageNumber, StartIndex and EndIndex are stored independently; nothing here checks that
        /// the indexes fit the page or that StartIndex does not exceed EndIndex.
        /// </summary>
        private Nullable<int> _pageNumber;
        private Nullable<int> _startIndex;
        private Nullable<int> _endIndex;
        /// <summary>
        /// Kept as a nullable int with no range check, so whatever number is set is sent unchanged.
        /// </summary>
        private Nullable<int> _currentPagingStyle;
        private Nullable<bool> _customSearchMode;
        private FolderDataContract _selectedFolder;
        private BL.CustomListDataContract<ProcurementContractTypeDataContract> _procurementContractTypes;
        private BL.CustomListDataContract<ProcurementContractStateDataContract> _procurementContractStates;
        private BL.CustomListDataContract<FolderDataContract> _extraFolders;
        /// <summary>
        /// CustomQueryResult and CustomQueryColumns are separate lists; this class does not tie the
        /// rows to the column list, so their agreement rests on the code that fills them.
        /// </summary>
        private BL.CustomListDataContract<QueryResultRowDataContract> _customQueryResult;
        private BL.CustomListDataContract<QueryResultColumnDataContract> _customQueryColumns;
        /// <summary>
        /// The only member this reply has beyond
        /// InitProcurementContractManagementModelResponseMessageGenerated: the ids of the selected
        /// procurement contracts, held as longs.
        /// </summary>
        private BL.CustomListDataContract<long> _procurementContractsSelected;

        /// <summary>
        /// Excluded from formatters that honour NonSerializedAttribute; the data contract
        /// serializer reaches the extension data through the ExtensionData property instead.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        [MessageBodyMember()]
        public BL.CustomListDataContract<ProcurementContractSearchQueryResultSetDataContract> MatchingResult {
            get {
                return this._matchingResult;
            }
            set {
                this._matchingResult = value;
            }
        }

        [MessageBodyMember()]
        public ProcurementContractSearchQueryParametersDataContract SearchCriteria {
            get {
                return this._searchCriteria;
            }
            set {
                this._searchCriteria = value;
            }
        }

        [MessageBodyMember()]
        public Nullable<bool> DisplayAdvancedParams {
            get {
                return this._displayAdvancedParams;
            }
            set {
                this._displayAdvancedParams = value;
            }
        }

        [MessageBodyMember()]
        public Nullable<bool> SearchExecuted {
            get {
                return this._searchExecuted;
            }
            set {
                this._searchExecuted = value;
            }
        }

        [MessageBodyMember()]
        public Nullable<int> PageNumber {
            get {
                return this._pageNumber;
            }
            set {
                this._pageNumber = value;
            }
        }

        [MessageBodyMember()]
        public Nullable<int> StartIndex {
            get {
                return this._startIndex;
            }
            set {
                this._startIndex = value;
            }
        }

        [MessageBodyMember()]
        public Nullable<int> EndIndex {
            get {
                return this._endIndex;
            }
            set {
                this._endIndex = value;
            }
        }

        [MessageBodyMember()]
        public Nullable<int> CurrentPagingStyle {
            get {
                return this._currentPagingStyle;
            }
            set {
                this._currentPagingStyle = value;
            }
        }

        [MessageBodyMember()]
        public Nullable<bool> CustomSearchMode {
            get {
                return this._customSearchMode;
            }
            set {
                this._customSearchMode = value;
            }
        }

        [MessageBodyMember()]
        public FolderDataContract SelectedFolder {
            get {
                return this._selectedFolder;
            }
            set {
                this._selectedFolder = value;
            }
        }

        [MessageBodyMember()]
        public BL.CustomListDataContract<ProcurementContractTypeDataContract> ProcurementContractTypes {
            get {
                return this._procurementContractTypes;
            }
            set {
                this._procurementContractTypes = value;
            }
        }

        [MessageBodyMember()]
        public BL.CustomListDataContract<ProcurementContractStateDataContract> ProcurementContractStates {
            get {
                return this._procurementContractStates;
            }
            set {
                this._procurementContractStates = value;
            }
        }

        [MessageBodyMember()]
        public BL.CustomListDataContract<FolderDataContract> ExtraFolders {
            get {
                return this._extraFolders;
            }
            set {
                this._extraFolders = value;
            }
        }

        [MessageBodyMember()]
        public BL.CustomListDataContract<QueryResultRowDataContract> CustomQueryResult {
            get {
                return this._customQueryResult;
            }
            set {
                this._customQueryResult = value;
            }
        }

        [MessageBodyMember()]
        public BL.CustomListDataContract<QueryResultColumnDataContract> CustomQueryColumns {
            get {
                return this._customQueryColumns;
            }
            set {
                this._customQueryColumns = value;
            }
        }

        [MessageBodyMember()]
        public BL.CustomListDataContract<long> ProcurementContractsSelected {
            get {
                return this._procurementContractsSelected;
            }
            set {
                this._procurementContractsSelected = value;
            }
        }

        /// <summary>
        /// Holds incoming elements that map to no member, which the serializer writes back out, so
        /// a message read from a peer whose contract has extra members keeps them on a round trip.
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
