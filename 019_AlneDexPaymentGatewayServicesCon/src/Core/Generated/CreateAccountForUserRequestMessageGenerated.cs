/*
 * Carries the body of a user account request as seven string fields, each behind a property marked
 * as a message body member, plus extension data storage. It matches the company request shape,
 * except that user code and full name replace the company fields and there is no scope member. The
 * constructors pass an IRequestCaller or RequestMessageInfo to RequestMessageDataContract
 * unchanged, and the parameterless one is protected. The properties do no validation, so unset
 * strings stay null.
 */
using global::AlneDex.PaymentGateway.Services.DataContracts;
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.PaymentGateway.Services.Contracts.Core.Generated
{
    [MessageContractAttribute()]
    public class CreateAccountForUserRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
    
        private string _origin;
        
        private string _accountName;
        
        private string _userCode;
        
        private string _userFullName;
        
        private string _marketplaceCode;
        
        private string _marketCode;
        
        private string _languageCode;

        /// <summary>
        /// Backs ExtensionData; NonSerialized keeps it out of formatter-based field serialization,
        /// and it starts null.
        /// </summary>
        [NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected; other code must pass caller or request info through a public constructor.
        /// </summary>
        protected CreateAccountForUserRequestMessageGenerated() : base() { }

        public CreateAccountForUserRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) { }

        public CreateAccountForUserRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) { }

        /// <summary>
        /// Body element names come from the property names because no Name is given, so renaming a
        /// property here changes the message contract.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string Origin {
            get {
                return this._origin;
            }
            set {
                this._origin = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string AccountName {
            get {
                return this._accountName;
            }
            set {
                this._accountName = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string UserCode {
            get {
                return this._userCode;
            }
            set {
                this._userCode = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string UserFullName {
            get {
                return this._userFullName;
            }
            set {
                this._userFullName = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string MarketplaceCode {
            get {
                return this._marketplaceCode;
            }
            set {
                this._marketplaceCode = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string MarketCode {
            get {
                return this._marketCode;
            }
            set {
                this._marketCode = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string LanguageCode {
            get {
                return this._languageCode;
            }
            set {
                this._languageCode = value;
            }
        }

        /// <summary>
        /// Carries no MessageBodyMember attribute, so it is not one of the body parts.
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
