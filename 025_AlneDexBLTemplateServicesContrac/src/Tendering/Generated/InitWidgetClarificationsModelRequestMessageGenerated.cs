/*
 * Defines the WCF request body for initialising the clarifications widget model. It carries the
 * dossier, supplier and buyer procedure-profile-instance and request identifiers, two nullable
 * flags and the name of the controller init action. Instances are built through the caller or
 * message-info constructors, which pass their argument straight to the base request class. The
 * properties store whatever they are given without validation.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;

using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    /// <summary>
    /// Each MessageBodyMember property is sent as a separate element of the message body.
    /// </summary>
    [MessageContract]
    public class InitWidgetClarificationsModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        #region "Private members"
        /// <summary>
        /// The identifiers are plain strings, so null or empty values are accepted here and carried
        /// as is; any required-value rule has to be enforced by the code that reads the message.
        /// </summary>
        private string _dossierUniqueIdentifier;
        private string _supplierPPIUniqueIdentifier;
        private string _buyerPPIUniqueIdentifier;
        private string _requestUniqueIdentifier;
        /// <summary>
        /// Both flags are nullable, so three states can travel: true, false, and null when the
        /// caller left the flag unset.
        /// </summary>
        private Nullable<bool> _isBuyerSide;
        private Nullable<bool> _canCreateMessage;
        /// <summary>
        /// Stored as free text; nothing here checks that it names an existing action.
        /// </summary>
        private string _controllerInitActionName;
        #endregion
        #region Constructors

		/// <summary>
		/// Do not use the following custom constructor in service implementation. It is required
		/// only for the case of inheritance
		/// </summary>
		protected InitWidgetClarificationsModelRequestMessageGenerated()  : base()
		{}
        /// <summary>
        /// In case of generic service request message has to be constructed using a constructor with IRequestCaller parameter
        /// </summary>
        public InitWidgetClarificationsModelRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller){}

        /// <summary>
        /// Forwards the message info unchanged to the base RequestMessageDataContract constructor
        /// and adds no setup of its own, so every body member starts unset.
        /// </summary>
        public InitWidgetClarificationsModelRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo){}
        #endregion

        #region "Public members"
        
        [MessageBodyMember]
        public string DossierUniqueIdentifier
        {
            get { return this._dossierUniqueIdentifier; }
            set { this._dossierUniqueIdentifier = value; }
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
        public string RequestUniqueIdentifier
        {
            get { return this._requestUniqueIdentifier; }
            set { this._requestUniqueIdentifier = value; }
        }
        
        [MessageBodyMember]
        public Nullable<bool> IsBuyerSide
        {
            get { return this._isBuyerSide; }
            set { this._isBuyerSide = value; }
        }
        
        [MessageBodyMember]
        public Nullable<bool> CanCreateMessage
        {
            get { return this._canCreateMessage; }
            set { this._canCreateMessage = value; }
        }
        
        [MessageBodyMember]
        public string ControllerInitActionName
        {
            get { return this._controllerInitActionName; }
            set { this._controllerInitActionName = value; }
        }
        
        
        /// <summary>
        /// NonSerialized excludes this field from formatter-based runtime serialization.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        /// <summary>
        /// Implements IExtensibleDataObject so that DataContractSerializer can keep unrecognised
        /// elements and write them back out; it is not a message body member.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }
        #endregion
    }
}
