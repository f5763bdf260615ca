namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.Security.Permissions;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    
    
    /// <summary>
    /// Arguments for InitOpportunityDossierWorkspaceModelRequestMessage request
    /// (GENERATED CODE - DO NOT CHANGE)
    /// </summary>
    [MessageContract()]
    public class InitOpportunityDossierWorkspaceModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Asking property information for "allWords2Search"
        /// </summary>
        private string _allWords2Search;

        /// <summary>
        /// Asking property information for "reference"
        /// </summary>
        private string _reference;

        /// <summary>
        /// Asking property information for "name"
        /// </summary>
        private string _name;

        /// <summary>
        /// Asking property information for "description"
        /// </summary>
        private string _description;

        /// <summary>
        /// Asking property information for "procedureProfileType"
        /// </summary>
        private string _procedureProfileType;

        /// <summary>
        /// Asking property information for "location"
        /// </summary>
        private string _location;

        /// <summary>
        /// Asking property information for "createDateFrom"
        /// </summary>
        private System.Nullable<System.DateTime> _createDateFrom;

        /// <summary>
        /// Asking property information for "createDateTo"
        /// </summary>
        private System.Nullable<System.DateTime> _createDateTo;

        /// <summary>
        /// Asking property information for "replyDeadlineFrom"
        /// </summary>
        private System.Nullable<System.DateTime> _replyDeadlineFrom;

        /// <summary>
        /// Asking property information for "replyDeadlineTo"
        /// </summary>
        private System.Nullable<System.DateTime> _replyDeadlineTo;

        /// <summary>
        /// Asking property information for "baseState"
        /// </summary>
        private System.Nullable<OpportunityDossierStateDataContract> _baseState;

        /// <summary>
        /// Asking property information for "filteringState"
        /// </summary>
        private System.Nullable<int> _filteringState;

        /// <summary>
        /// Asking property information for "sortingState"
        /// </summary>
        private System.Nullable<OpportunityDossierWorkspaceSortingDataContract> _sortingState;

        /// <summary>
        /// Asking property information for "folderCode"
        /// </summary>
        private string _folderCode;

        /// <summary>
        /// Asking property information for "advSrchFolderCode"
        /// </summary>
        private string _advSrchFolderCode;

        /// <summary>
        /// Asking property information for "selectedDossier"
        /// </summary>
        private string _selectedDossier;

        /// <summary>
        /// Asking property information for "selectedRequest"
        /// </summary>
        private string _selectedRequest;

        /// <summary>
        /// Asking property information for "showAdvancedSearch"
        /// </summary>
        private System.Nullable<bool> _showAdvancedSearch;

        /// <summary>
        /// Asking property information for "showadvancedsearchfields"
        /// </summary>
        private System.Nullable<bool> _showadvancedsearchfields;

        /// <summary>
        /// Asking property information for "pageidx"
        /// </summary>
        private System.Nullable<int> _pageidx;
        
        /// <summary>
        /// Asking property information for "ControllerInitActionName"
        /// </summary>
        private string _controllerInitActionName;
        
        /// <summary>
        /// Container for all extensible data
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        // ------------------------------------------------------------------------------------
        
        protected InitOpportunityDossierWorkspaceModelRequestMessageGenerated() { }

        // ------------------------------------------------------------------------------------

        public InitOpportunityDossierWorkspaceModelRequestMessageGenerated(IRequestCaller reqCaller)
            : base(reqCaller)
        { }

        // ------------------------------------------------------------------------------------

        public InitOpportunityDossierWorkspaceModelRequestMessageGenerated(RequestMessageInfo reqInfo)
            : base(reqInfo)
        { }

        ///<summary>
        /// Property for the data contract "allWords2Search"
        /// </summary>
        [MessageBodyMember()]
        public string allWords2Search
        {
            // Every member below is a separate MessageBodyMember, so renaming a property changes
            // the wire element name and breaks callers that still send the old name.
            get { return _allWords2Search; }
            set { _allWords2Search = value; }
        }
        
        ///<summary>
        /// Property for the data contract "reference"
        /// </summary>
        [MessageBodyMember()]
        public string reference
        {
            get { return _reference; }
            set { _reference = value; }
        }
        
        ///<summary>
        /// Property for the data contract "name"
        /// </summary>
        [MessageBodyMember()]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        
        ///<summary>
        /// Property for the data contract "description"
        /// </summary>
        [MessageBodyMember()]
        public string description
        {
            get { return _description; }
            set { _description = value; }
        }
        
        ///<summary>
        /// Property for the data contract "procedureProfileType"
        /// </summary>
        [MessageBodyMember()]
        public string procedureProfileType
        {
            get { return _procedureProfileType; }
            set { _procedureProfileType = value; }
        }
        
        ///<summary>
        /// Property for the data contract "location"
        /// </summary>
        [MessageBodyMember()]
        public string location
        {
            get { return _location; }
            set { _location = value; }
        }
        
        ///<summary>
        /// Property for the data contract "createDateFrom"
        /// </summary>
        [MessageBodyMember()]
        public System.Nullable<System.DateTime> createDateFrom
        {
            // A null date means no bound was supplied. The Nullable wrapper lets the message tell
            // an absent bound from DateTime.MinValue.
            get { return _createDateFrom; }
            set { _createDateFrom = value; }
        }
        
        ///<summary>
        /// Property for the data contract "createDateTo"
        /// </summary>
        [MessageBodyMember()]
        public System.Nullable<System.DateTime> createDateTo
        {
            get { return _createDateTo; }
            set { _createDateTo = value; }
        }
        
        ///<summary>
        /// Property for the data contract "replyDeadlineFrom"
        /// </summary>
        [MessageBodyMember()]
        public System.Nullable<System.DateTime> replyDeadlineFrom
        {
            get { return _replyDeadlineFrom; }
            set { _replyDeadlineFrom = value; }
        }
        
        ///<summary>
        /// Property for the data contract "replyDeadlineTo"
        /// </summary>
        [MessageBodyMember()]
        public System.Nullable<System.DateTime> replyDeadlineTo
        {
            get { return _replyDeadlineTo; }
            set { _replyDeadlineTo = value; }
        }
        
        ///<summary>
        /// Property for the data contract "baseState"
        /// </summary>
        [MessageBodyMember()]
        public System.Nullable<OpportunityDossierStateDataContract> baseState
        {
            // Null means no base state was sent. Any enum value the caller sends is stored
            // unchecked; this class does no range validation.
            get { return _baseState; }
            set { _baseState = value; }
        }
        
        ///<summary>
        /// Property for the data contract "filteringState"
        /// </summary>
        [MessageBodyMember()]
        public System.Nullable<int> filteringState
        {
            // This is a plain int rather than an enum, so any integer round-trips here. Its
            // meaning rests with whatever consumes it.
            get { return _filteringState; }
            set { _filteringState = value; }
        }
        
        ///<summary>
        /// Property for the data contract "sortingState"
        /// </summary>
        [MessageBodyMember()]
        public System.Nullable<OpportunityDossierWorkspaceSortingDataContract> sortingState
        {
            get { return _sortingState; }
            set { _sortingState = value; }
        }
        
        ///<summary>
        /// Property for the data contract "folderCode"
        /// </summary>
        [MessageBodyMember()]
        public string folderCode
        {
            // folderCode and advSrchFolderCode are kept independent. Setting one never changes the
            // other.
            get { return _folderCode; }
            set { _folderCode = value; }
        }
        
        ///<summary>
        /// Property for the data contract "advSrchFolderCode"
        /// </summary>
        [MessageBodyMember()]
        public string advSrchFolderCode
        {
            get { return _advSrchFolderCode; }
            set { _advSrchFolderCode = value; }
        }
        
        ///<summary>
        /// Property for the data contract "selectedDossier"
        /// </summary>
        [MessageBodyMember()]
        public string selectedDossier
        {
            get { return _selectedDossier; }
            set { _selectedDossier = value; }
        }
        
        ///<summary>
        /// Property for the data contract "selectedRequest"
        /// </summary>
        [MessageBodyMember()]
        public string selectedRequest
        {
            get { return _selectedRequest; }
            set { _selectedRequest = value; }
        }
        
        ///<summary>
        /// Property for the data contract "showAdvancedSearch"
        /// </summary>
        [MessageBodyMember()]
        public System.Nullable<bool> showAdvancedSearch
        {
            // The members showAdvancedSearch and showadvancedsearchfields differ in more than
            // case. Because body element names are case-sensitive, a rename that only changes case
            // still breaks the contract.
            get { return _showAdvancedSearch; }
            set { _showAdvancedSearch = value; }
        }
        
        ///<summary>
        /// Property for the data contract "showadvancedsearchfields"
        /// </summary>
        [MessageBodyMember()]
        public System.Nullable<bool> showadvancedsearchfields
        {
            get { return _showadvancedsearchfields; }
            set { _showadvancedsearchfields = value; }
        }
        
        ///<summary>
        /// Property for the data contract "pageidx"
        /// </summary>
        [MessageBodyMember()]
        public System.Nullable<int> pageidx
        {
            // A null pageidx means no page index was sent. No lower bound is enforced here, so
            // zero or negative values pass through as given.
            get { return _pageidx; }
            set { _pageidx = value; }
        }
        
        ///<summary>
        /// Property for the data contract "ControllerInitActionName"
        /// </summary>
        [MessageBodyMember()]
        public string ControllerInitActionName
        {
            // The same member name also appears on the specific-area grids request. Both carry it
            // as a plain string.
            get { return _controllerInitActionName; }
            set { _controllerInitActionName = value; }
        }
        
        /// <summary>
        /// This backs IExtensibleDataObject: elements not known to this contract are kept here so
        /// they survive a round-trip. The backing field is marked NonSerialized, so it is not
        /// carried by binary serialization.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }
    }
}
