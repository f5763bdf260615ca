/*
 * Response message with no body members of its own: it adds only extension data storage to
 * ResponseMessageDataContract, and its public parameterless constructor calls the base one.
 */
using global::AlneDex.PaymentGateway.Services.DataContracts;
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.PaymentGateway.Services.Contracts.Core.Generated
{
    [MessageContractAttribute()]
    public class CreateAccountResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
    
        /// <summary>
        /// Null until assigned; NonSerialized keeps it out of formatter-based field serialization.
        /// </summary>
        [NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this._extensionDataField;
            }
            set {
                this._extensionDataField = value;
            }
        }

        public CreateAccountResponseMessageGenerated() : base() {}
    }
}
