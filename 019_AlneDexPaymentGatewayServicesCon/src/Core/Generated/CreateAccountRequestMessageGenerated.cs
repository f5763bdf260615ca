/*
 * Request message that carries a whole AccountDataContract as its single body member, alongside
 * extension data storage and the caller information that the constructors hand to
 * RequestMessageDataContract.
 */
using global::AlneDex.PaymentGateway.Services.DataContracts;
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.PaymentGateway.Services.Contracts.Core.Generated
{
    [MessageContractAttribute()]
    public class CreateAccountRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
    
        private AccountDataContract _account;

        [NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected; outside derived types, one of the two public constructors must be used, each
        /// passing its argument to the base unchanged.
        /// </summary>
        protected CreateAccountRequestMessageGenerated() : base() { }

        public CreateAccountRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) { }

        public CreateAccountRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) { }

        /// <summary>
        /// Null until set; the getter and setter add no checks.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AccountDataContract Account {
            get {
                return this._account;
            }
            set {
                this._account = value;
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
    }
}
