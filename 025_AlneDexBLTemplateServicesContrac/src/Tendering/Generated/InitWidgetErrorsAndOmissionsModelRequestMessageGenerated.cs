/*
 * Defines the WCF request body for initialising the errors-and-omissions widget model. It carries
 * the dossier, supplier and buyer procedure-profile-instance and request identifiers, a nullable
 * buyer-side flag and the controller init action name. The same fields as the clarifications
 * request are present, apart from CanCreateMessage. Its constructors pass their argument straight
 * to the base request class, and the properties store values without checks.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;

using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    /// <summary>
    /// As a message contract, each MessageBodyMember property is its own element in the message
    /// body.
    /// </summary>
    [MessageContract]
    public class InitWidgetErrorsAndOmissionsModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        #region "Private members"
        /// <summary>
        /// The identifiers are plain strings with no validation, so null or empty values pass
        /// through to the service unchanged.
        /// </summary>
        private string _dossierUniqueIdentifier;
        private string _supplierPPIUniqueIdentifier;
        private string _buyerPPIUniqueIdentifier;
        private string _requestUniqueIdentifier;
        /// <summary>
        /// Nullable, so an unset side arrives as null rather than false, and a reader has to decide
        /// how to treat that case.
        /// </summary>
        private Nullable<bool> _isBuyerSide;
        private string _controllerInitActionName;
        #endregion
        #region Constructors

		/// <summary>
		/// Do not use the following custom constructor in service implementation. It is required
		/// only for the case of inheritance
		/// </summary>
		protected InitWidgetErrorsAndOmissionsModelRequestMessageGenerated()  : base()
		{}
        /// <summary>
        /// In case of generic service request message has to be constructed using a constructor with IRequestCaller parameter
        /// </summary>
        public InitWidgetErrorsAndOmissionsModelRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller){}

        /// <summary>
        /// Passes the message info to the base RequestMessageDataContract constructor and sets no
        /// body members, so they all start null.
        /// </summary>
        public InitWidgetErrorsAndOmissionsModelRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo){}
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
        public string ControllerInitActionName
        {
            get { return this._controllerInitActionName; }
            set { this._controllerInitActionName = value; }
        }
        
        
        /// <summary>
        /// NonSerialized keeps this field out of formatter-based runtime serialization.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        /// <summary>
        /// Supports IExtensibleDataObject by holding elements that DataContractSerializer did not
        /// recognise so they can be written back; it is not sent as a body member.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }
        #endregion
    }
}
