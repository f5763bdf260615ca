/*
 * Carries the body of a company account request: seven string fields and one
 * AccountScopesDataContract, each exposed through a property marked as a message body member, plus
 * a store for extension data. The public constructors pass an IRequestCaller or RequestMessageInfo
 * to RequestMessageDataContract unchanged, while the protected parameterless one is reachable only
 * from derived types. Every property is a plain get and set over its backing field with no checks,
 * so a string left unset stays null.
 */
using global::AlneDex.PaymentGateway.Services.DataContracts;
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.PaymentGateway.Services.Contracts.Core.Generated
{
    [MessageContractAttribute()]
    public class CreateAccountForCompanyRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
    
        private string _origin;
        
        private string _accountName;
        
        private string _companyName;
        
        private string _companyCode;
        
        private AccountScopesDataContract _accountScope;
        
        private string _marketplaceCode;
        
        private string _marketCode;
        
        private string _languageCode;

        /// <summary>
        /// Backs ExtensionData only; NonSerialized excludes it from formatter-based field
        /// serialization, and it is null until assigned.
        /// </summary>
        [NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected, so outside derived types a message must be built with caller or request info.
        /// </summary>
        protected CreateAccountForCompanyRequestMessageGenerated() : base() { }

        public CreateAccountForCompanyRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) { }

        public CreateAccountForCompanyRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) { }

        /// <summary>
        /// MessageBodyMember without a Name takes the property name as the body element name, so
        /// renaming any body property here changes the message that peers exchange.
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
        public string CompanyName {
            get {
                return this._companyName;
            }
            set {
                this._companyName = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string CompanyCode {
            get {
                return this._companyCode;
            }
            set {
                this._companyCode = value;
            }
        }
        
        /// <summary>
        /// The one body member not typed as a string; it is stored exactly as set.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AccountScopesDataContract AccountScope {
            get {
                return this._accountScope;
            }
            set {
                this._accountScope = value;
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
        /// Part of IExtensibleDataObject rather than a body part, since it carries no
        /// MessageBodyMember attribute.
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
