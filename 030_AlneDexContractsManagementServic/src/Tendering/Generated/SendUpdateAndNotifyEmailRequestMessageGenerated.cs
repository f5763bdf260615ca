/*
 * Carries a request for an update-and-notify email. It holds a supplier company, a contract
 * reference, a buyer company code, a language and a subject, all plain strings placed as separate
 * WCF message body elements. Values are stored as given: nothing checks that the language is a
 * known culture or that the subject is non-empty. A null or empty value therefore reaches the
 * receiver unchanged.
 */
#pragma warning disable 1591

namespace AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated
{
    [global::System.ServiceModel.MessageContractAttribute()]
    public class SendUpdateAndNotifyEmailRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// All five fields start as null and change only through their property setters.
        /// </summary>
        private string _supplierCompany;
        private string _contractReference;
        private string _buyerCompanyCode;
        private string _language;
        private string _subject;
        
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected, so outside code must supply a caller or request info to build the message.
        /// </summary>
        protected SendUpdateAndNotifyEmailRequestMessageGenerated()
        {
        }
        
        /// <summary>
        /// Only the base class uses the caller. None of the five strings is filled from it.
        /// </summary>
        public SendUpdateAndNotifyEmailRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }
        
        public SendUpdateAndNotifyEmailRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string SupplierCompany
        {
            get
            {
                return _supplierCompany;
            }
            set
            {
                _supplierCompany = value;
            }
        }
        
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string ContractReference
        {
            get
            {
                return _contractReference;
            }
            set
            {
                _contractReference = value;
            }
        }
        
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string BuyerCompanyCode
        {
            get
            {
                return _buyerCompanyCode;
            }
            set
            {
                _buyerCompanyCode = value;
            }
        }
        
        
        /// <summary>
        /// A free-form string. No list of allowed values is enforced here.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string Language
        {
            get
            {
                return _language;
            }
            set
            {
                _language = value;
            }
        }
        
        
        /// <summary>
        /// Stored as given; any length or encoding limit would have to be applied by the receiver.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string Subject
        {
            get
            {
                return _subject;
            }
            set
            {
                _subject = value;
            }
        }
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this._extensionDataField;
            }
            set
            {
                this._extensionDataField = value;
            }
        }}
}
#pragma warning restore 1591
