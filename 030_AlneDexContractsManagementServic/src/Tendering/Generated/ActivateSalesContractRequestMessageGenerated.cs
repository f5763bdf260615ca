/*
 * WCF message contract carrying a sales-contract activation request. It holds the contract id and
 * three flags as separate body members. The class derives from RequestMessageDataContract, and its
 * public constructors hand an IRequestCaller or RequestMessageInfo to that base. It implements
 * IExtensibleDataObject through ExtensionData.
 */
using System.Xml.Serialization;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.SOA;
using System;

namespace AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated
{
    [System.ServiceModel.MessageContractAttribute()]
    public class ActivateSalesContractRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {

        /// <summary>
        /// A long that defaults to 0, so a request built without setting the id sends 0 rather than
        /// failing.
        /// </summary>
        private long _salesContractId;

        private bool _eRPIntegrationNecessary;

        /// <summary>
        /// Nullable, so the request has three states: true, false, or null when it is left unset.
        /// Unlike the plain bool flags, an unset value is distinguishable from false.
        /// </summary>
        private System.Nullable<bool> _provisioningDone;

        /// <summary>
        /// Plain bool, so when not set it is sent as false.
        /// </summary>
        private bool _reactivateSalesContract;

        /// <summary>
        /// NonSerialized keeps this field out of runtime (formatter-based) serialization of the
        /// object.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected, so only subclasses can create an instance without caller context.
        /// </summary>
        protected ActivateSalesContractRequestMessageGenerated() {
        }

        public ActivateSalesContractRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) :
                base(reqCaller) {
        }

        public ActivateSalesContractRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) :
                base(reqInfo) {
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public long SalesContractId {
            get {
                return this._salesContractId;
            }
            set {
                this._salesContractId = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public bool ERPIntegrationNecessary {
            get {
                return this._eRPIntegrationNecessary;
            }
            set {
                this._eRPIntegrationNecessary = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> ProvisioningDone {
            get {
                return this._provisioningDone;
            }
            set {
                this._provisioningDone = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public bool ReactivateSalesContract {
            get {
                return this._reactivateSalesContract;
            }
            set {
                this._reactivateSalesContract = value;
            }
        }

        /// <summary>
        /// Has no MessageBodyMember attribute, so it is not sent as a body part. It exists for
        /// IExtensibleDataObject, whose serializer stores unrecognised data here.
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
