namespace AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated
{
    using System;
    using System.Web;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class ValidateProcurementContractQuestionnaireResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// This field is excluded from formatter-based field serialization and is reached only
        /// through ExtensionData.
        /// </summary>
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// The setters do not tie ErrorMessage or ErrorMessageCode to Success, so any combination
        /// of the three can be sent. Both strings are null until they are set.
        /// </summary>
        private string _errorMessage;
        
        private string _errorMessageCode;
        
        /// <summary>
        /// This flag defaults to false, so a response that is never assigned a value here reports
        /// no success.
        /// </summary>
        private bool _success;
        
        [System.ServiceModel.MessageBodyMember()]
        public string ErrorMessage
        {
            get
            {
                return this._errorMessage;
            }
            set
            {
                this._errorMessage = value;
            }
        }

        [System.ServiceModel.MessageBodyMember()]
        public string ErrorMessageCode
        {
            get
            {
                return this._errorMessageCode;
            }
            set
            {
                this._errorMessageCode = value;
            }
        }

        [System.ServiceModel.MessageBodyMember()]
        public bool Success
        {
            get
            {
                return this._success;
            }
            set
            {
                this._success = value;
            }
        }

        /// <summary>
        /// This property is not marked as a body member, so it stays out of the message body.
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
