/*
 * Carries the user account response body: one string member, AccountRef, over
 * ResponseMessageDataContract, plus extension data storage. It has the same shape as the company
 * account response, and its public constructor calls the base one.
 */
using global::AlneDex.PaymentGateway.Services.DataContracts;
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.PaymentGateway.Services.Contracts.Core.Generated
{
    [MessageContractAttribute()]
    public class CreateAccountForUserResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
    
        private string _accountRef;

        [NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Serialized under the property name AccountRef; null until set.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string AccountRef {
            get {
                return this._accountRef;
            }
            set {
                this._accountRef = value;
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

        public CreateAccountForUserResponseMessageGenerated() : base() {}
    }
}
