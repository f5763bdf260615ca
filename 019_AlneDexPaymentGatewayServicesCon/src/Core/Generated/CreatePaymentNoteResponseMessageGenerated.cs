/*
 * Carries the payment note creation response: one string body member, Reference, over
 * ResponseMessageDataContract, plus extension data storage. The public parameterless constructor
 * calls the base one, and Reference stays null until set.
 */
using global::AlneDex.PaymentGateway.Services.DataContracts;
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.PaymentGateway.Services.Contracts.Core.Generated
{
    [MessageContractAttribute()]
    public class CreatePaymentNoteResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
    
        private string _reference;

        [NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// The body element is named Reference after the property, so renaming the property renames
        /// the element that peers read.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string Reference {
            get {
                return this._reference;
            }
            set {
                this._reference = value;
            }
        }

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this._extensionDataField;
            }
            set {
                this._extensionDataField = value;
            }
        }

        public CreatePaymentNoteResponseMessageGenerated() : base() {}
    }
}
