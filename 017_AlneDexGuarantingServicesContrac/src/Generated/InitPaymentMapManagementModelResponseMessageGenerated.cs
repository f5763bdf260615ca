/*
 * Carries the result of initializing the payment map management model as a WCF message contract:
 * every property marked MessageBodyMemberAttribute is written to the message body, while
 * ExtensionData, which lacks that attribute, is not. The body holds a typed matching result list
 * plus custom query rows and columns, the criteria and paging values, a selected folder with extra
 * folders, the payment map states, and a buyer guaranting contract with its active flag. Each
 * accessor reads or writes its backing field directly with no checks, so values go out exactly as
 * the service sets them, null included.
 */
using System.Xml.Serialization;
namespace AlneDex.Guaranting.Services.Contracts.Contracts.Generated {
    /// <summary>
    /// Generic response message contract for Model: InitPaymentMapManagementModel
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class InitPaymentMapManagementModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {

        /// <summary>
        /// Null until the service sets it, and null is a different state from an empty list; this
        /// class never creates the list itself.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Guaranting.PaymentMapSearchQueryResultSetDataContract> _matchingResult;

        /// <summary>
        /// Same type as InitialSearchParameters on the init request, so the criteria returned here
        /// can be placed unchanged into a later request.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.Guaranting.PaymentMapSearchQueryParametersDataContract _searchCriteria;

        /// <summary>
        /// Nullable flags have three states, null, true and false; reading .Value on null throws
        /// InvalidOperationException, so readers should use HasValue or GetValueOrDefault.
        /// </summary>
        private System.Nullable<bool> _displayAdvancedParams;

        /// <summary>
        /// Null here is not false; it only shows that the value was not assigned.
        /// </summary>
        private System.Nullable<bool> _searchExecuted;

        /// <summary>
        /// The three paging values are independent nullable ints: no setter checks ranges, signs or
        /// that StartIndex is not above EndIndex.
        /// </summary>
        private System.Nullable<int> _pageNumber;

        private System.Nullable<int> _startIndex;

        private System.Nullable<int> _endIndex;

        /// <summary>
        /// Sent as a raw int; this class defines no set of allowed values.
        /// </summary>
        private System.Nullable<int> _currentPagingStyle;

        /// <summary>
        /// Nothing here links this flag to which result lists are filled; MatchingResult and the
        /// custom query lists can be set together or not at all.
        /// </summary>
        private System.Nullable<bool> _customSearchMode;

        /// <summary>
        /// Same FolderDataContract type as the ExtraFolders items; the class does not require the
        /// selected folder to appear in that list.
        /// </summary>
        private Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract _selectedFolder;

        /// <summary>
        /// Null until set; the list is sent with whatever order and entries the service puts in it.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Guaranting.PaymentMapStateDataContract> _paymentMapStates;

        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract> _extraFolders;

        /// <summary>
        /// Custom query rows and their columns travel as two separate lists, and nothing here keeps
        /// them consistent with each other.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QueryResultRowDataContract> _customQueryResult;

        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QueryResultColumnDataContract> _customQueryColumns;

        /// <summary>
        /// The contract and IsBuyerGuarantingContractActive are set apart from each other; the flag
        /// is not computed from this object.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.Guaranting.BuyerGuarantingContractDataContract _buyerGuarantingContract;

        private System.Nullable<bool> _isBuyerGuarantingContractActive;

        /// <summary>
        /// Marked NonSerialized so field-based runtime serialization of the type skips it.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Matching result
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Guaranting.PaymentMapSearchQueryResultSetDataContract> MatchingResult {
            // Plain read with no lazy creation, so an unset list comes back as null.
            get {
                return this._matchingResult;
            }
            set {
                // No validation: null or any list is stored as given.
                this._matchingResult = value;
            }
        }

        /// <summary>
        /// Search criteria
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.Guaranting.PaymentMapSearchQueryParametersDataContract SearchCriteria {
            get {
                return this._searchCriteria;
            }
            set {
                this._searchCriteria = value;
            }
        }

        /// <summary>
        /// DisplayAdvancedParams
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> DisplayAdvancedParams {
            get {
                return this._displayAdvancedParams;
            }
            set {
                this._displayAdvancedParams = value;
            }
        }

        /// <summary>
        /// SearchExecuted
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> SearchExecuted {
            get {
                return this._searchExecuted;
            }
            set {
                this._searchExecuted = value;
            }
        }

        /// <summary>
        /// PageNumber
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> PageNumber {
            get {
                // Returns null when no page number was set, never a default such as 1.
                return this._pageNumber;
            }
            set {
                this._pageNumber = value;
            }
        }

        /// <summary>
        /// StartIndex
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> StartIndex {
            get {
                return this._startIndex;
            }
            set {
                // Any int is stored, negative values included.
                this._startIndex = value;
            }
        }

        /// <summary>
        /// EndIndex
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> EndIndex {
            get {
                return this._endIndex;
            }
            set {
                this._endIndex = value;
            }
        }

        /// <summary>
        /// CurrentPagingStyle
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> CurrentPagingStyle {
            get {
                return this._currentPagingStyle;
            }
            set {
                this._currentPagingStyle = value;
            }
        }

        /// <summary>
        /// CustomSearchMode
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> CustomSearchMode {
            get {
                return this._customSearchMode;
            }
            set {
                this._customSearchMode = value;
            }
        }

        /// <summary>
        /// SelectedFolder
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract SelectedFolder {
            get {
                return this._selectedFolder;
            }
            set {
                this._selectedFolder = value;
            }
        }

        /// <summary>
        /// Possible payment map states
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Guaranting.PaymentMapStateDataContract> PaymentMapStates {
            get {
                return this._paymentMapStates;
            }
            set {
                this._paymentMapStates = value;
            }
        }

        /// <summary>
        /// ExtraFolders
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract> ExtraFolders {
            // Null until set; an empty list and null remain separate states for the receiver.
            get {
                return this._extraFolders;
            }
            set {
                this._extraFolders = value;
            }
        }

        /// <summary>
        /// CustomQueryResult
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QueryResultRowDataContract> CustomQueryResult {
            get {
                return this._customQueryResult;
            }
            set {
                this._customQueryResult = value;
            }
        }

        /// <summary>
        /// CustomQueryColumns
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QueryResultColumnDataContract> CustomQueryColumns {
            get {
                return this._customQueryColumns;
            }
            set {
                this._customQueryColumns = value;
            }
        }

        /// <summary>
        /// BuyerGuarantingContract
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.Guaranting.BuyerGuarantingContractDataContract BuyerGuarantingContract {
            get {
                return this._buyerGuarantingContract;
            }
            set {
                this._buyerGuarantingContract = value;
            }
        }

        /// <summary>
        /// Indicates if the guaranting contract (supplier perspective) has any beneficiators with an active contract
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> IsBuyerGuarantingContractActive {
            get {
                // Null means the flag was not assigned; it is not equivalent to false.
                return this._isBuyerGuarantingContractActive;
            }
            set {
                this._isBuyerGuarantingContractActive = value;
            }
        }

        /// <summary>
        /// Not a MessageBodyMember, so it is not written to the message body; it exists to satisfy
        /// IExtensibleDataObject, whose serializer may store unrecognised data here when reading.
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
