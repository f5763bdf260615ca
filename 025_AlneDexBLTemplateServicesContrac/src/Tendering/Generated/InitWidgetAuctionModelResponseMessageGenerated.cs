/*
 * Holds the WCF response body for initialising the auction widget model. It carries identifiers
 * for the procedure request, opportunity dossier, buyer dossier and contract notice, along with
 * the current step and a set of availability flags. It also returns three lists of auction request
 * templates, a grid search string and a list of selected ids. Each public property is a plain
 * get/set over its own private field with no checks, so a value, null included, is returned
 * exactly as it was assigned. ExtensionData fulfils IExtensibleDataObject for serializer
 * round-trips.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;

using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.Services.Marketplace.Contracts.Eauctions;
using AlneDex.Services.Marketplace.Contracts.Tendering;

using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	/// <summary>
	/// As a message contract, WCF writes each MessageBodyMember property as its own element in the
	/// message body instead of wrapping the whole object as one data contract.
	/// </summary>
	[MessageContract]
	public class InitWidgetAuctionModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        #region "Private members"
        /// <summary>
        /// The identifier fields are plain strings with no format or emptiness check, so null,
        /// empty and duplicate values are all carried unchanged.
        /// </summary>
        private string _procedureRequestUniqueIdentifier;
        private string _opportunityDossierUniqueIdentifier;
        private string _buyerDossierState;
        private string _contractNoticeUniqueIdentifier;
        private StepMetaDataDataContract _currentStep;
        private string _buyerDossierUniqueIdentifier;
        /// <summary>
        /// Nullable flags like this one stay null when the service never sets them, so a receiver
        /// can tell "not supplied" apart from an explicit false.
        /// </summary>
        private Nullable<bool> _isDropDownActionsAvailable;
        /// <summary>
        /// IsBuyer, IsAwarded and IsGridActionsAvailable are non-nullable, so if they are never
        /// assigned they arrive as false, with no way to tell that apart from a deliberate false.
        /// </summary>
        private Boolean _isBuyer;
        private Boolean _isAwarded;
        private Boolean _isGridActionsAvailable;
        /// <summary>
        /// Nullable&lt;T&gt; only accepts value types, so RequestTypeDataContract must be one; null
        /// here means no request type was supplied.
        /// </summary>
        private Nullable<RequestTypeDataContract> _requestType;
        /// <summary>
        /// These three lists share one element type but are stored and sent separately, and nothing
        /// in this class keeps them in step, so each must be filled on its own.
        /// </summary>
        private CustomListDataContract<EAuctionRequestTemplateDataContract> _eAuctionsForModalDialog;
        private CustomListDataContract<EAuctionRequestTemplateDataContract> _eAuctions;
        private CustomListDataContract<EAuctionRequestTemplateDataContract> _eAuctionsGrid;
        /// <summary>
        /// Kept as raw text; this class neither parses nor validates the search criteria.
        /// </summary>
        private string _eAuctionsGridSearchCriteria;
        private Nullable<bool> _isOnPrintMode;
        /// <summary>
        /// No uniqueness check is made, so repeated ids pass through as given.
        /// </summary>
        private CustomListDataContract<string> _selectedIds;
        private Nullable<bool> _userHasCreatePermission;
        #endregion

        #region "Public members"
        
        [MessageBodyMember]
        public string ProcedureRequestUniqueIdentifier
        {
            get { return this._procedureRequestUniqueIdentifier; }
            set { this._procedureRequestUniqueIdentifier = value; }
        }
        
        [MessageBodyMember]
        public string OpportunityDossierUniqueIdentifier
        {
            get { return this._opportunityDossierUniqueIdentifier; }
            set { this._opportunityDossierUniqueIdentifier = value; }
        }
        
        [MessageBodyMember]
        public string BuyerDossierState
        {
            get { return this._buyerDossierState; }
            set { this._buyerDossierState = value; }
        }
        
        [MessageBodyMember]
        public string ContractNoticeUniqueIdentifier
        {
            get { return this._contractNoticeUniqueIdentifier; }
            set { this._contractNoticeUniqueIdentifier = value; }
        }
        
        [MessageBodyMember]
        public StepMetaDataDataContract CurrentStep
        {
            get { return this._currentStep; }
            set { this._currentStep = value; }
        }
        
        [MessageBodyMember]
        public string BuyerDossierUniqueIdentifier
        {
            get { return this._buyerDossierUniqueIdentifier; }
            set { this._buyerDossierUniqueIdentifier = value; }
        }
        
        [MessageBodyMember]
        public Nullable<bool> IsDropDownActionsAvailable
        {
            get { return this._isDropDownActionsAvailable; }
            set { this._isDropDownActionsAvailable = value; }
        }
        
        [MessageBodyMember]
        public Boolean IsBuyer
        {
            get { return this._isBuyer; }
            set { this._isBuyer = value; }
        }
        
        [MessageBodyMember]
        public Boolean IsAwarded
        {
            get { return this._isAwarded; }
            set { this._isAwarded = value; }
        }
        
        [MessageBodyMember]
        public Boolean IsGridActionsAvailable
        {
            get { return this._isGridActionsAvailable; }
            set { this._isGridActionsAvailable = value; }
        }
        
        [MessageBodyMember]
        public Nullable<RequestTypeDataContract> RequestType
        {
            get { return this._requestType; }
            set { this._requestType = value; }
        }
        
        [MessageBodyMember]
        public CustomListDataContract<EAuctionRequestTemplateDataContract> EAuctionsForModalDialog
        {
            get { return this._eAuctionsForModalDialog; }
            set { this._eAuctionsForModalDialog = value; }
        }
        
        [MessageBodyMember]
        public CustomListDataContract<EAuctionRequestTemplateDataContract> EAuctions
        {
            get { return this._eAuctions; }
            set { this._eAuctions = value; }
        }
        
        [MessageBodyMember]
        public CustomListDataContract<EAuctionRequestTemplateDataContract> EAuctionsGrid
        {
            get { return this._eAuctionsGrid; }
            set { this._eAuctionsGrid = value; }
        }
        
        [MessageBodyMember]
        public string EAuctionsGridSearchCriteria
        {
            get { return this._eAuctionsGridSearchCriteria; }
            set { this._eAuctionsGridSearchCriteria = value; }
        }
        
        [MessageBodyMember]
        public Nullable<bool> IsOnPrintMode
        {
            get { return this._isOnPrintMode; }
            set { this._isOnPrintMode = value; }
        }
        
        [MessageBodyMember]
        public CustomListDataContract<string> SelectedIds
        {
            get { return this._selectedIds; }
            set { this._selectedIds = value; }
        }
        
        [MessageBodyMember]
        public Nullable<bool> UserHasCreatePermission
        {
            get { return this._userHasCreatePermission; }
            set { this._userHasCreatePermission = value; }
        }
        
        
        /// <summary>
        /// NonSerialized keeps this field out of formatter-based runtime serialization; it exists
        /// only to hold data for the IExtensibleDataObject contract.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        /// <summary>
        /// Through IExtensibleDataObject, DataContractSerializer can store elements it does not
        /// recognise here and write them back out, so unknown data survives a read-and-write
        /// round-trip. It has no MessageBodyMember attribute, so it is not sent as a body part of
        /// its own.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }
        #endregion
    }
}
