/*
 * Builds a WCF request message as a flat set of body parts: search words and texts, a business
 * operation id and its text, reply-count and creation-date ranges, a state and a folder view, user
 * lists, filter, sort and folder codes, the selected dossier and request, display flags, a page
 * index and a controller action name. Every public property except ExtensionData is a message body
 * member over its own private field. Callers create it through one of the two public constructors,
 * passing an IRequestCaller or a RequestMessageInfo to the base RequestMessageDataContract, then
 * set the properties they need. No member validates or derives another.
 */
using System;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Common;
using SysUtils = System.Runtime.Serialization.ExtensionDataObject;
using SMarketplace = AlneDex.Services.Marketplace.Contracts;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    /// <summary>
    /// The attribute names resolve through the System.ServiceModel using directive. Each
    /// MessageBodyMember property becomes a body element named after the property, so the
    /// lower-case names below are the exact wire names and renaming one breaks existing senders.
    /// </summary>
    [MessageContractAttribute()]
    public class InitBuyerDossierWorkspaceModelRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, IExtensibleDataObject
    {
        private string _allWords2Search;

        private string _reference;

        private string _name;

        private string _description;

        /// <summary>
        /// The numeric id and businessOperationIdText are stored separately; setting one does not
        /// fill or parse the other.
        /// </summary>
        private System.Nullable<long> _businessOperationId;

        private string _businessOperationIdText;

        private string _procedureProfileType;

        /// <summary>
        /// The reply-count and creation-date bounds are separate optional values; nothing here
        /// checks that "from" is below "to".
        /// </summary>
        private System.Nullable<int> _totalRepliesFrom;

        private System.Nullable<int> _totalRepliesTo;
        private System.Nullable<System.DateTime> _createDateFrom;
        private System.Nullable<System.DateTime> _createDateTo;

        /// <summary>
        /// Both nullable members are value types from the contract libraries; null means no value
        /// was chosen, and the folder view is a separate member from folderCode.
        /// </summary>
        private System.Nullable<SMarketplace.Tendering.BuyerDossierStateDataContract> _baseState;

        private System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BuyerDossierWorkspaceFixedViewsDataContract> _folderToSearch;

        /// <summary>
        /// Both user lists are plain strings; this class enforces no format and never parses them.
        /// </summary>
        private string _createdByList;

        private string _publishedByList;

        private System.Nullable<int> _filteringState;

        private System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BuyerDossierWorkspaceSortingDataContract> _sortingState;

        private string _folderCode;

        private string _advSrchFolderCode;

        private string _selectedDossier;

        private string _selectedRequest;

        private System.Nullable<bool> _showAdvancedSearch;

        /// <summary>
        /// Nullable bool and nullable int: null stays distinct from false and from page 0, and the
        /// page index accepts any int, negative included.
        /// </summary>
        private System.Nullable<bool> _showadvancedsearchfields;
        private System.Nullable<int> _pageidx;

        private string _controllerInitActionName;

        /// <summary>
        /// NonSerialized keeps this field out of runtime formatter serialization; it is reached
        /// only through ExtensionData.
        /// </summary>
        [NonSerialized()]
        private SysUtils _extensionDataField;

        /// <summary>
        /// Protected, so only derived message classes can create an instance without passing a
        /// request caller or request info.
        /// </summary>
        protected InitBuyerDossierWorkspaceModelRequestMessageGenerated() : 
                base()
        {
        }

        /// <summary>
        /// Hands the caller to RequestMessageDataContract, which owns whatever setup it needs; this
        /// class adds nothing.
        /// </summary>
        public InitBuyerDossierWorkspaceModelRequestMessageGenerated(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
            // No initialization required for the request caller constructor.
            // If an additional initialization is required than just create a new Request Message Object
            // inheriting this Generated message and add your own code in the regular constructor.
        }

        /// <summary>
        /// Same as the caller constructor, but passes a RequestMessageInfo to the base class.
        /// </summary>
        public InitBuyerDossierWorkspaceModelRequestMessageGenerated(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
            // No initialization required for the request message info constructor.
            // If an additional initialization is required than just create a new Request Message Object
            // inheriting this Generated message and add your own code in the regular constructor.
        }

        /// <summary>
        /// Property names start in lower case here because they define the body element names of
        /// the message.
        /// </summary>
        [MessageBodyMember()]
        public string allWords2Search {
            get {
                return this._allWords2Search;
            }
            set {
                this._allWords2Search = value;
            }
        }

        [MessageBodyMember()]
        public string reference {
            get {
                return this._reference;
            }
            set {
                this._reference = value;
            }
        }

        [MessageBodyMember()]
        public string name {
            get {
                return this._name;
            }
            set {
                this._name = value;
            }
        }

        [MessageBodyMember()]
        public string description {
            get {
                return this._description;
            }
            set {
                this._description = value;
            }
        }

        [MessageBodyMember()]
        public System.Nullable<long> businessOperationId {
            get {
                return this._businessOperationId;
            }
            set {
                this._businessOperationId = value;
            }
        }

        [MessageBodyMember()]
        public string businessOperationIdText {
            get {
                return this._businessOperationIdText;
            }
            set {
                this._businessOperationIdText = value;
            }
        }

        [MessageBodyMember()]
        public string procedureProfileType {
            get {
                return this._procedureProfileType;
            }
            set {
                this._procedureProfileType = value;
            }
        }

        [MessageBodyMember()]
        public System.Nullable<int> totalRepliesFrom {
            get {
                return this._totalRepliesFrom;
            }
            set {
                this._totalRepliesFrom = value;
            }
        }

        [MessageBodyMember()]
        public System.Nullable<int> totalRepliesTo {
            get {
                return this._totalRepliesTo;
            }
            set {
                this._totalRepliesTo = value;
            }
        }

        [MessageBodyMember()]
        public System.Nullable<System.DateTime> createDateFrom {
            get {
                return this._createDateFrom;
            }
            set {
                this._createDateFrom = value;
            }
        }

        [MessageBodyMember()]
        public System.Nullable<System.DateTime> createDateTo {
            get {
                return this._createDateTo;
            }
            set {
                this._createDateTo = value;
            }
        }

        [MessageBodyMember()]
        public System.Nullable<SMarketplace.Tendering.BuyerDossierStateDataContract> baseState {
            get {
                return this._baseState;
            }
            set {
                this._baseState = value;
            }
        }

        [MessageBodyMember()]
        public System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BuyerDossierWorkspaceFixedViewsDataContract> folderToSearch {
            get {
                return this._folderToSearch;
            }
            set {
                this._folderToSearch = value;
            }
        }

        [MessageBodyMember()]
        public string createdByList {
            get {
                return this._createdByList;
            }
            set {
                this._createdByList = value;
            }
        }

        [MessageBodyMember()]
        public string publishedByList {
            get {
                return this._publishedByList;
            }
            set {
                this._publishedByList = value;
            }
        }

        [MessageBodyMember()]
        public System.Nullable<int> filteringState {
            get {
                return this._filteringState;
            }
            set {
                this._filteringState = value;
            }
        }

        [MessageBodyMember()]
        public System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BuyerDossierWorkspaceSortingDataContract> sortingState {
            get {
                return this._sortingState;
            }
            set {
                this._sortingState = value;
            }
        }

        [MessageBodyMember()]
        public string folderCode {
            get {
                return this._folderCode;
            }
            set {
                this._folderCode = value;
            }
        }

        [MessageBodyMember()]
        public string advSrchFolderCode {
            get {
                return this._advSrchFolderCode;
            }
            set {
                this._advSrchFolderCode = value;
            }
        }

        [MessageBodyMember()]
        public string selectedDossier {
            get {
                return this._selectedDossier;
            }
            set {
                this._selectedDossier = value;
            }
        }

        [MessageBodyMember()]
        public string selectedRequest {
            get {
                return this._selectedRequest;
            }
            set {
                this._selectedRequest = value;
            }

        }

        [MessageBodyMember()]
        public System.Nullable<bool> showAdvancedSearch {
            get {
                return this._showAdvancedSearch;
            }
            set {
                this._showAdvancedSearch = value;
            }
        }

        /// <summary>
        /// The all-lower-case name is the wire name and differs in casing from showAdvancedSearch;
        /// the two flags are independent.
        /// </summary>
        [MessageBodyMember()]
        public System.Nullable<bool> showadvancedsearchfields {
            get {
                return this._showadvancedsearchfields;
            }
            set {
                this._showadvancedsearchfields = value;
            }
        }

        /// <summary>
        /// Stored as given with no lower or upper bound.
        /// </summary>
        [MessageBodyMember()]
        public System.Nullable<int> pageidx {
            get {
                return this._pageidx;
            }
            set {
                this._pageidx = value;
            }
        }

        /// <summary>
        /// Unlike the members above, this one uses Pascal case, and that casing is its wire element
        /// name.
        /// </summary>
        [MessageBodyMember()]
        public string ControllerInitActionName {
            get {
                return this._controllerInitActionName;
            }
            set {
                this._controllerInitActionName = value;
            }
        }

        /// <summary>
        /// Implements IExtensibleDataObject by storing and returning an ExtensionDataObject.
        /// Without a MessageBodyMember attribute, it is not sent as a body part.
        /// </summary>
        public SysUtils ExtensionData {
            get {
                return _extensionDataField;
            }
            set {
                _extensionDataField = value;
            }
        }

    }
}
