/*
 * Holds the reply to the management-model init request as a WCF message contract: search results,
 * the criteria behind them, paging values, display and search-state flags, folder data, contract
 * type and state lookups, and a custom query's rows and columns. It has the same members as the
 * bulk-action reply except for the list of selected contract ids. Each property is a
 * MessageBodyMember that stores and returns one private field without checks, and the implicit
 * public constructor leaves every member null until it is set.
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
    public class InitProcurementContractManagementModelResponseMessageGenerated : BL.ResponseMessageDataContract, IExtensibleDataObject {

        /// <summary>
        /// Results and criteria are separate references; nothing here checks that MatchingResult
        /// came from SearchCriteria.
        /// </summary>
        private BL.CustomListDataContract<ProcurementContractSearchQueryResultSetDataContract> _matchingResult;
        private ProcurementContractSearchQueryParametersDataContract _searchCriteria;
        /// <summary>
        /// Both flags are nullable bools, so a reply can leave them null rather than being forced
        /// to true or false.
        /// </summary>
        private Nullable<bool> _displayAdvancedParams;
        private Nullable<bool> _searchExecuted;
        /// <summary>
        /// The three paging values have no enforced relation; for example PageNumber 2 with
        /// StartIndex 0 and EndIndex 9 is stored exactly as set, whether or not the values agree.
        /// </summary>
        private Nullable<int> _pageNumber;
        private Nullable<int> _startIndex;
        private Nullable<int> _endIndex;
        /// <summary>
        /// A plain nullable int whose number is forwarded without a range check.
        /// </summary>
        private Nullable<int> _currentPagingStyle;
        private Nullable<bool> _customSearchMode;
        /// <summary>
        /// SelectedFolder is a single folder and ExtraFolders a separate list; the class does not
        /// require the selected folder to appear in that list.
        /// </summary>
        private FolderDataContract _selectedFolder;
        private BL.CustomListDataContract<ProcurementContractTypeDataContract> _procurementContractTypes;
        private BL.CustomListDataContract<ProcurementContractStateDataContract> _procurementContractStates;
        private BL.CustomListDataContract<FolderDataContract> _extraFolders;
        /// <summary>
        /// The custom query's rows and columns are stored as two lists with no check that they
        /// match, and CustomSearchMode is likewise not tied to whether these lists are filled.
        /// </summary>
        private BL.CustomListDataContract<QueryResultRowDataContract> _customQueryResult;
        private BL.CustomListDataContract<QueryResultColumnDataContract> _customQueryColumns;

        /// <summary>
        /// Marked NonSerialized for formatters that honour that attribute; the extension data is
        /// reached through the ExtensionData property.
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

        /// <summary>
        /// Part of IExtensibleDataObject: keeps elements the serializer could not map, so they
        /// survive being read and written again.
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
