/*
 * Holds the WCF response body for initialising the clarifications widget model. It echoes the
 * dossier, request, supplier and buyer identifiers, and adds the dossier name, request reference
 * and a time zone code. It also returns side and permission flags, the id of the clarifications
 * message box, the clarification messages themselves and their due date. Each property is a direct
 * get/set over its field with no validation or conversion.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;

using Fenlalio.CommonLibrary.Services.Contracts.Messages;

using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	/// <summary>
	/// As a message contract, each MessageBodyMember property maps to its own element in the WCF
	/// message body.
	/// </summary>
	[MessageContract]
	public class InitWidgetClarificationsModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        #region "Private members"
        private string _dossierUniqueIdentifier;
        private string _dossierName;
        private string _requestUniqueIdentifier;
        private string _requestReference;
        private string _supplierPPIUniqueIdentifier;
        private string _buyerPPIUniqueIdentifier;
        /// <summary>
        /// Carried only as a code string; this class does not apply it to ClarificationsDueDate or
        /// to any other value.
        /// </summary>
        private string _timeZoneCode;
        /// <summary>
        /// The flags are nullable, so null tells a receiver the service did not set the value,
        /// unlike an explicit false.
        /// </summary>
        private Nullable<bool> _isBuyerSide;
        private Nullable<bool> _isCreateClarificationAvailable;
        /// <summary>
        /// Nullable long, so a missing message box is sent as null rather than as zero; a receiver
        /// should test HasValue before using Value.
        /// </summary>
        private Nullable<long> _clarificationsMsgBoxId;
        /// <summary>
        /// Holds message-box query results as given; an empty list and a null list are different
        /// states, and both are possible.
        /// </summary>
        private CustomListDataContract<GetMessagesByMessageBoxAddressQueryResultSetDataContract> _clarifications;
        /// <summary>
        /// Null when no due date was set. The DateTime is stored untouched, with no time zone
        /// conversion.
        /// </summary>
        private Nullable<DateTime> _clarificationsDueDate;
        private Nullable<bool> _canCreateMessage;
        #endregion

        #region "Public members"
        
        [MessageBodyMember]
        public string DossierUniqueIdentifier
        {
            get { return this._dossierUniqueIdentifier; }
            set { this._dossierUniqueIdentifier = value; }
        }
        
        [MessageBodyMember]
        public string DossierName
        {
            get { return this._dossierName; }
            set { this._dossierName = value; }
        }
        
        [MessageBodyMember]
        public string RequestUniqueIdentifier
        {
            get { return this._requestUniqueIdentifier; }
            set { this._requestUniqueIdentifier = value; }
        }
        
        [MessageBodyMember]
        public string RequestReference
        {
            get { return this._requestReference; }
            set { this._requestReference = value; }
        }
        
        [MessageBodyMember]
        public string SupplierPPIUniqueIdentifier
        {
            get { return this._supplierPPIUniqueIdentifier; }
            set { this._supplierPPIUniqueIdentifier = value; }
        }
        
        [MessageBodyMember]
        public string BuyerPPIUniqueIdentifier
        {
            get { return this._buyerPPIUniqueIdentifier; }
            set { this._buyerPPIUniqueIdentifier = value; }
        }
        
        [MessageBodyMember]
        public string TimeZoneCode
        {
            get { return this._timeZoneCode; }
            set { this._timeZoneCode = value; }
        }
        
        [MessageBodyMember]
        public Nullable<bool> IsBuyerSide
        {
            get { return this._isBuyerSide; }
            set { this._isBuyerSide = value; }
        }
        
        [MessageBodyMember]
        public Nullable<bool> IsCreateClarificationAvailable
        {
            get { return this._isCreateClarificationAvailable; }
            set { this._isCreateClarificationAvailable = value; }
        }
        
        [MessageBodyMember]
        public Nullable<long> ClarificationsMsgBoxId
        {
            get { return this._clarificationsMsgBoxId; }
            set { this._clarificationsMsgBoxId = value; }
        }
        
        [MessageBodyMember]
        public CustomListDataContract<GetMessagesByMessageBoxAddressQueryResultSetDataContract> Clarifications
        {
            get { return this._clarifications; }
            set { this._clarifications = value; }
        }
        
        [MessageBodyMember]
        public Nullable<DateTime> ClarificationsDueDate
        {
            get { return this._clarificationsDueDate; }
            set { this._clarificationsDueDate = value; }
        }
        
        [MessageBodyMember]
        public Nullable<bool> CanCreateMessage
        {
            get { return this._canCreateMessage; }
            set { this._canCreateMessage = value; }
        }
        
        
        /// <summary>
        /// NonSerialized keeps this backing field out of formatter-based runtime serialization.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        /// <summary>
        /// Lets DataContractSerializer park unrecognised elements here and write them back, so they
        /// survive a round-trip; it has no MessageBodyMember attribute.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }
        #endregion
    }
}
