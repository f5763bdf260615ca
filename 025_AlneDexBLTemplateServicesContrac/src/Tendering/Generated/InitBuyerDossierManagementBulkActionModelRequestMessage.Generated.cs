/*
 * Carries the input of one service call as a WCF message contract whose body holds a set of search
 * parameters and four strings, each stored in its own field. Outside derived classes it cannot be
 * built without arguments: callers pass either an IRequestCaller or a RequestMessageInfo, which
 * goes straight to the base constructor. No property is set by any constructor, so every body
 * member starts null.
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
    public class InitBuyerDossierManagementBulkActionModelRequestMessageGenerated : RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {

        private BuyerDossierSearchQueryParametersDataContract _initialSearchParameters;

        private string _perpectiveName;

        private string _loggedUserCode;

        private string _controllerScreenCode;

        private string _controllerInitActionName;

        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected, so only derived classes can create an empty message; other code must use one
        /// of the two public constructors below.
        /// </summary>
        protected InitBuyerDossierManagementBulkActionModelRequestMessageGenerated() {
        }

        /// <summary>
        /// Hands the caller to the base constructor and sets no field here.
        /// </summary>
        public InitBuyerDossierManagementBulkActionModelRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) {
        }

        /// <summary>
        /// Same as the constructor above, but starts from a RequestMessageInfo instead of a caller.
        /// </summary>
        public InitBuyerDossierManagementBulkActionModelRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) {
        }

        /// <summary>
        /// Held by reference; the setter stores the given parameters object without copying it.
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
        /// The element name on the wire is the property name as spelled, so renaming this property
        /// changes the message contract.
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
        /// Holds content the serializer did not recognize, for IExtensibleDataObject; it is not a
        /// body member.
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
