/*
 * Carries the inputs of the management-model init request as a WCF message contract, with the same
 * five body members as the bulk-action request: an initial procurement contract search and strings
 * for PerpectiveName, the logged user code, the controller screen code and its init action name.
 * Each property only reads or writes its private field, so whatever the caller sets, null
 * included, is serialized as is. The two public constructors pass their argument to the base class
 * and set no member, leaving all five null until assigned.
 */
using System;
using System.Web;
using System.Runtime.Serialization;
using System.ServiceModel;
using BL = Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.Tendering;


namespace AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated {
    [MessageContractAttribute()]
    public class InitProcurementContractManagementModelRequestMessageGenerated : BL.RequestMessageDataContract, IExtensibleDataObject {

        /// <summary>
        /// Held by reference; the getter returns the stored object itself, not a copy.
        /// </summary>
        private ProcurementContractSearchQueryParametersDataContract _initialSearchParameters;
        private string _perpectiveName;
        private string _loggedUserCode;
        private string _controllerScreenCode;
        private string _controllerInitActionName;

        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected so that InitProcurementContractManagementModelRequestMessage can chain its own
        /// protected constructor to it, while other code must pass a caller or request info.
        /// </summary>
        protected InitProcurementContractManagementModelRequestMessageGenerated() {
        }


        public InitProcurementContractManagementModelRequestMessageGenerated(BL.IRequestCaller reqCaller) : base(reqCaller) {
        }

        public InitProcurementContractManagementModelRequestMessageGenerated(BL.RequestMessageInfo reqInfo) : base(reqInfo) {
        }

        [MessageBodyMember()]
        public ProcurementContractSearchQueryParametersDataContract InitialSearchParameters {
            get {
                return this._initialSearchParameters;
            }
            set {
                this._initialSearchParameters = value;
            }
        }

        [MessageBodyMember()]
        public string PerpectiveName {
            get {
                return this._perpectiveName;
            }
            set {
                this._perpectiveName = value;
            }
        }

        [MessageBodyMember()]
        public string LoggedUserCode {
            get {
                return this._loggedUserCode;
            }
            set {
                this._loggedUserCode = value;
            }
        }

        [MessageBodyMember()]
        public string ControllerScreenCode {
            get {
                return this._controllerScreenCode;
            }
            set {
                this._controllerScreenCode = value;
            }
        }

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
        /// Backs IExtensibleDataObject: unknown elements met while reading are kept here and
        /// written out again when the message is serialized.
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
