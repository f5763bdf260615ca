namespace AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated
{
    using System;
    using System.Web;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class ValidateSalesContractQuestionnaireRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// The id is nullable, so a request can carry no id at all. If it is left unset, the value
        /// is null; if it is set to 42, that value is sent. No constructor assigns this field.
        /// </summary>
        private System.Nullable<long> _contractDataId;

        /// <summary>
        /// The constructor is protected, so outside code must supply an IRequestCaller or a
        /// RequestMessageInfo.
        /// </summary>
        protected ValidateSalesContractQuestionnaireRequestMessageGenerated()
        {
        }
        
        public ValidateSalesContractQuestionnaireRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        public ValidateSalesContractQuestionnaireRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }

        [System.ServiceModel.MessageBodyMember()]
        public System.Nullable<long> ContractDataId
        {
            get
            {
                return this._contractDataId;
            }
            set
            {
                this._contractDataId = value;
            }
        }

        /// <summary>
        /// This property is not a message body member, so it is not sent with the request.
        /// </summary>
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
        }
    }
}
