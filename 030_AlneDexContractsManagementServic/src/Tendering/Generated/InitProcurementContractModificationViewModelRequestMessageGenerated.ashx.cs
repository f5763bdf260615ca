/*
 * Carries the inputs of a modification-view init request as a WCF message contract: a modification
 * identifier, a document identifier and a controller init action name, all strings. Each is a
 * MessageBodyMember with a plain getter and setter, so identifiers are not parsed, trimmed or
 * checked for null or emptiness here. The public constructors hand their caller or request info to
 * the base class and set no member.
 */
using System;
using System.Web;
using System.Runtime.Serialization;
using System.ServiceModel;
using BL = Fenlalio.CommonLibrary.SOA;


namespace AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated {
    [MessageContractAttribute()]
    public class InitProcurementContractModificationViewModelRequestMessageGenerated : BL.RequestMessageDataContract, IExtensibleDataObject {

        private string _modificationUniqueIdentifier;
        private string _docUniqueIdentifier;
        private string _controllerInitActionName;

        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected so that InitProcurementContractModificationViewModelRequestMessage can chain
        /// its own protected constructor to it.
        /// </summary>
        protected InitProcurementContractModificationViewModelRequestMessageGenerated() {
        }


        public InitProcurementContractModificationViewModelRequestMessageGenerated(BL.IRequestCaller reqCaller) : base(reqCaller) {
        }

        public InitProcurementContractModificationViewModelRequestMessageGenerated(BL.RequestMessageInfo reqInfo) : base(reqInfo) {
        }

        [MessageBodyMember()]
        public string ModificationUniqueIdentifier {
            get {
                return this._modificationUniqueIdentifier;
            }
            set {
                this._modificationUniqueIdentifier = value;
            }
        }

        [MessageBodyMember()]
        public string DocUniqueIdentifier {
            get {
                return this._docUniqueIdentifier;
            }
            set {
                this._docUniqueIdentifier = value;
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
        /// Store for unmapped incoming elements, which IExtensibleDataObject requires so they can
        /// be written back out on a round trip.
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
