namespace AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated
{
    using System;
    using System.Web;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class ValidateProcurementContractQuestionnaireRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        private AlneDex.Services.Marketplace.Contracts.Tendering.ProcurementContractDataContract _procurementContract;

        /// <summary>
        /// The parameterless constructor is protected, so only derived types, such as the
        /// non-generated request class, can create an instance without caller or request info.
        /// </summary>
        protected ValidateProcurementContractQuestionnaireRequestMessageGenerated()
        {
        }
        
        public ValidateProcurementContractQuestionnaireRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        public ValidateProcurementContractQuestionnaireRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }

        /// <summary>
        /// The setter stores whatever value the caller assigns and runs no checks. This is the only
        /// body part that this class adds.
        /// </summary>
        [System.ServiceModel.MessageBodyMember()]
        public AlneDex.Services.Marketplace.Contracts.Tendering.ProcurementContractDataContract ProcurementContract
        {
            get
            {
                return this._procurementContract;
            }
            set
            {
                this._procurementContract = value;
            }
        }

        /// <summary>
        /// This property has no body member attribute, so it is not sent as part of the message.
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
