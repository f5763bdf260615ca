/*
 * Carries the response body for a bulk-action initialisation of procedure reply management. It
 * holds search results with the criteria behind them, paging numbers, search panel flags, a
 * selected folder and lookup lists, custom query rows and columns, a document identifier and the
 * ids of the selected replies. Every property is a direct get/set over its own private field with
 * no checks, so any value, null included, is stored and returned unchanged. The member set repeats
 * InitProcedureReplyManagementModelResponseMessageGenerated and adds only ProcedureReplysSelected.
 * The two classes share no code, so a change to a shared member must be made in each.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated {
    /// <summary>
    /// MessageContract maps the class directly onto a SOAP message. Each property marked
    /// MessageBodyMember becomes one body part named after the property, so renaming a property
    /// changes the wire contract.
    /// </summary>
    [System.ServiceModel.MessageContract()]
    public class InitProcedureReplyManagementBulkActionModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// The setter keeps the caller's list reference rather than a copy, so later edits to that
        /// list are visible through MatchingResult.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureReplyIndexedSearchQueryResultSetDataContract> _matchingResult;
        
        /// <summary>
        /// Same type as InitialSearchParameters on the management request message; null is
        /// accepted.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureReplyIndexedSearchQueryParametersDataContract _searchCriteria;
        
        /// <summary>
        /// Nullable flags have three states: null means never set, and callers must not read it as
        /// false.
        /// </summary>
        private System.Nullable<bool> _displayAdvancedParams;
        
        private System.Nullable<bool> _searchExecuted;
        
        /// <summary>
        /// PageNumber, StartIndex and EndIndex are independent fields with no range or order check.
        /// A pair such as StartIndex 20 with EndIndex 19 is stored as given, so whoever fills the
        /// message must keep them consistent.
        /// </summary>
        private System.Nullable<int> _pageNumber;
        
        private System.Nullable<int> _startIndex;
        
        private System.Nullable<int> _endIndex;
        
        /// <summary>
        /// Held as a plain nullable int; the set of valid numbers is not defined in this class.
        /// </summary>
        private System.Nullable<int> _currentPagingStyle;
        
        private System.Nullable<bool> _customSearchMode;
        
        /// <summary>
        /// A single folder, kept apart from ExtraFolders, which is a list of the same
        /// FolderDataContract type.
        /// </summary>
        private Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract _selectedFolder;
        
        /// <summary>
        /// Lookup lists for reply types and reply states. Each may be null or empty, and nothing
        /// checks for duplicate entries.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Fenlalioreceiver.ReplyTypeDataContract> _replyTypes;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.ReplyStateDataContract> _replyStates;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract> _extraFolders;
        
        /// <summary>
        /// Rows and columns of a custom query travel as two separate lists, and nothing here checks
        /// that each row lines up with the column list.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QueryResultRowDataContract> _customQueryResult;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QueryResultColumnDataContract> _customQueryColumns;
        
        /// <summary>
        /// Free-form string with no format, length or emptiness check.
        /// </summary>
        private string _docUniqueIdentifier;
        
        /// <summary>
        /// The only member not found on the non-bulk response: ids of the replies picked for the
        /// bulk action, held as longs. Null, empty and duplicate ids are all accepted as given.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> _procedureReplysSelected;
        
        /// <summary>
        /// NonSerialized excludes this field from serializers that honour that attribute; its value
        /// is reachable only through ExtensionData.
        /// </summary>
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        [System.ServiceModel.MessageBodyMember()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureReplyIndexedSearchQueryResultSetDataContract> MatchingResult {
            get {
                return this._matchingResult;
            }
            set {
                this._matchingResult = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMember()]
        public AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureReplyIndexedSearchQueryParametersDataContract SearchCriteria {
            get {
                return this._searchCriteria;
            }
            set {
                this._searchCriteria = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMember()]
        public System.Nullable<bool> DisplayAdvancedParams {
            get {
                return this._displayAdvancedParams;
            }
            set {
                this._displayAdvancedParams = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMember()]
        public System.Nullable<bool> SearchExecuted {
            get {
                return this._searchExecuted;
            }
            set {
                this._searchExecuted = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMember()]
        public System.Nullable<int> PageNumber {
            get {
                return this._pageNumber;
            }
            set {
                this._pageNumber = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMember()]
        public System.Nullable<int> StartIndex {
            get {
                return this._startIndex;
            }
            set {
                this._startIndex = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMember()]
        public System.Nullable<int> EndIndex {
            get {
                return this._endIndex;
            }
            set {
                this._endIndex = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMember()]
        public System.Nullable<int> CurrentPagingStyle {
            get {
                return this._currentPagingStyle;
            }
            set {
                this._currentPagingStyle = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMember()]
        public System.Nullable<bool> CustomSearchMode {
            get {
                return this._customSearchMode;
            }
            set {
                this._customSearchMode = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMember()]
        public Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract SelectedFolder {
            get {
                return this._selectedFolder;
            }
            set {
                this._selectedFolder = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMember()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Fenlalioreceiver.ReplyTypeDataContract> ReplyTypes {
            get {
                return this._replyTypes;
            }
            set {
                this._replyTypes = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMember()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.ReplyStateDataContract> ReplyStates {
            get {
                return this._replyStates;
            }
            set {
                this._replyStates = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMember()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract> ExtraFolders {
            get {
                return this._extraFolders;
            }
            set {
                this._extraFolders = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMember()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QueryResultRowDataContract> CustomQueryResult {
            get {
                return this._customQueryResult;
            }
            set {
                this._customQueryResult = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMember()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QueryResultColumnDataContract> CustomQueryColumns {
            get {
                return this._customQueryColumns;
            }
            set {
                this._customQueryColumns = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMember()]
        public string DocUniqueIdentifier {
            get {
                return this._docUniqueIdentifier;
            }
            set {
                this._docUniqueIdentifier = value;
            }
        }

        [System.ServiceModel.MessageBodyMember()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> ProcedureReplysSelected {
            get {
                return this._procedureReplysSelected;
            }
            set {
                this._procedureReplysSelected = value;
            }
        }
        
        /// <summary>
        /// Implements IExtensibleDataObject. Without a MessageBodyMember attribute, this property
        /// is not written as a message body part.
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
