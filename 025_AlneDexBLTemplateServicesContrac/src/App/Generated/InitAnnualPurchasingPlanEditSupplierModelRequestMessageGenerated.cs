/*
 * Defines the body of a WCF request message that carries four optional values: a nullable 64-bit
 * Id and three strings. Each value sits in a private field behind a plain get/set property marked
 * as a message body member, so the WCF message serializer writes and reads each one as a separate
 * body part. Instances are built through the base RequestMessageDataContract, which receives
 * either an IRequestCaller or a RequestMessageInfo. Through IExtensibleDataObject, data the
 * contract does not recognise can be kept in ExtensionData.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Community.Contracts;
using Fenlalio.ReferenceData.Services.Contracts.Core;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.BLTemplate.Services.Contracts.App.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.App.Generated {

    [System.ServiceModel.MessageContractAttribute()]
    public class InitAnnualPurchasingPlanEditSupplierModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject {
        /// <summary>
        /// Nullable, so an Id that was never set stays null instead of turning into 0.
        /// </summary>
        private System.Nullable<long> _id;
        private string _hidePreviousVersionsStep;
        private string _docUniqueIdentifier;
        private string _controllerInitActionName;

        /// <summary>
        /// NonSerialized keeps this field out of formatter-based serialization, and its property
        /// has no MessageBodyMember attribute, so it is never written as a body part.
        /// </summary>
        [System.NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected, so only derived types can create the message without caller or request info.
        /// </summary>
        protected InitAnnualPurchasingPlanEditSupplierModelRequestMessageGenerated() {
        }

        public InitAnnualPurchasingPlanEditSupplierModelRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) {
        }

        public InitAnnualPurchasingPlanEditSupplierModelRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) {
        }

        /// <summary>
        /// With no Name given, the body part takes the property name, so renaming a property here
        /// changes the wire contract on both ends.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<long> Id {
            get {
                return _id;
            }
            set {
                _id = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string HidePreviousVersionsStep {
            get {
                return _hidePreviousVersionsStep;
            }
            set {
                _hidePreviousVersionsStep = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string DocUniqueIdentifier {
            get {
                return _docUniqueIdentifier;
            }
            set {
                _docUniqueIdentifier = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ControllerInitActionName {
            get {
                return _controllerInitActionName;
            }
            set {
                _controllerInitActionName = value;
            }
        }

        public ExtensionDataObject ExtensionData {
            get {
                return _extensionDataField;
            }
            set {
                _extensionDataField = value;
            }
        }
    }
}
