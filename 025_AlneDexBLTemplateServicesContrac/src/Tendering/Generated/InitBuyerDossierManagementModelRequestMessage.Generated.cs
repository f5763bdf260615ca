/*
 * Carries the input of one service call as a WCF message contract, with the same five body members
 * as the bulk action request message but as a separate type. Each property stores its value in its
 * own field with no checks. Outside derived classes, an instance needs an IRequestCaller or a
 * RequestMessageInfo, passed straight to the base constructor, and every body member starts null.
 */
using AlneDex.Services.Marketplace.Contracts.Tendering;
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated {
    using Fenlalio.CommonLibrary.SOA;

    using System;

    using System.ServiceModel;

    using System.Runtime.Serialization;

    /// <summary>Message Representation for service queries
    /// .</summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class InitBuyerDossierManagementModelRequestMessageGenerated : RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {

        private BuyerDossierSearchQueryParametersDataContract _initialSearchParameters;

        private string _perpectiveName;

        private string _loggedUserCode;

        private string _controllerScreenCode;

        private string _controllerInitActionName;

        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected, so only derived classes can make an empty message; other code must use a
        /// public constructor.
        /// </summary>
        protected InitBuyerDossierManagementModelRequestMessageGenerated() {
        }

        /// <summary>
        /// Passes the caller on to the base constructor and sets no field.
        /// </summary>
        public InitBuyerDossierManagementModelRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) {
        }

        /// <summary>
        /// Starts from a RequestMessageInfo instead of a caller; no field is set here either.
        /// </summary>
        public InitBuyerDossierManagementModelRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) {
        }

        /// <summary>
        /// The setter stores the given parameters object by reference without copying it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public BuyerDossierSearchQueryParametersDataContract InitialSearchParameters {
            get {
                return this._initialSearchParameters;
            }
            set {
                this._initialSearchParameters = value;
            }
        }

        /// <summary>
        /// The property name as spelled is the element name on the wire, so renaming it changes the
        /// contract.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string PerpectiveName {
            get {
                return this._perpectiveName;
            }
            set {
                this._perpectiveName = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string LoggedUserCode {
            get {
                return this._loggedUserCode;
            }
            set {
                this._loggedUserCode = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ControllerScreenCode {
            get {
                return this._controllerScreenCode;
            }
            set {
                this._controllerScreenCode = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ControllerInitActionName {
            get {
                return this._controllerInitActionName;
            }
            set {
                this._controllerInitActionName = value;
            }
        }

        /// <summary>
        /// Keeps unrecognized content for IExtensibleDataObject; it is not a body member.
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
