/*
 * Carries the inputs of a bulk-action init request as a WCF message contract: an initial
 * procurement contract search plus four strings for PerpectiveName, the logged user code, the
 * controller screen code and its init action name. Each property is a MessageBodyMember that reads
 * and writes its own private field with no checks, so null and empty values pass through
 * untouched. Instances come from a caller or request info handed to the base class, or from the
 * protected constructor that the subclass chains to.
 */
using System;
using System.Web;
using System.Runtime.Serialization;
using System.ServiceModel;
using BL = Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.Tendering;


namespace AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated {
    [MessageContractAttribute()]
    public class InitProcurementContractManagementBulkActionModelRequestMessageGenerated : BL.RequestMessageDataContract, IExtensibleDataObject {

        /// <summary>
        /// Stored by reference; the getter hands back the same object, so edits made through it
        /// change what this message carries.
        /// </summary>
        private ProcurementContractSearchQueryParametersDataContract _initialSearchParameters;
        private string _perpectiveName;
        private string _loggedUserCode;
        private string _controllerScreenCode;
        private string _controllerInitActionName;

        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected so that the protected constructor of
        /// InitProcurementContractManagementBulkActionModelRequestMessage can chain to it, while
        /// other code must supply a caller or request info.
        /// </summary>
        protected InitProcurementContractManagementBulkActionModelRequestMessageGenerated() {
        }


        public InitProcurementContractManagementBulkActionModelRequestMessageGenerated(BL.IRequestCaller reqCaller) : base(reqCaller) {
        }

        public InitProcurementContractManagementBulkActionModelRequestMessageGenerated(BL.RequestMessageInfo reqInfo) : base(reqInfo) {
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
        /// Part of IExtensibleDataObject: the data contract serializer keeps incoming elements that
        /// match no member here and writes them back out, so a round trip does not lose them.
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
