namespace AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated
{
    using System;
    using System.Web;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class ValidateSalesContractQuestionnaireResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// This flag defaults to false until it is set.
        /// </summary>
        private bool _isValid;
        
        /// <summary>
        /// Nothing here keeps this list consistent with IsValid. The list stays at its default
        /// until it is assigned, so readers should check it before use.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> _errorMessages;
        
        [System.ServiceModel.MessageBodyMember()]
        public bool IsValid
        {
            get
            {
                return this._isValid;
            }
            set
            {
                this._isValid = value;
            }
        }

        [System.ServiceModel.MessageBodyMember()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> ErrorMessages
        {
            get
            {
                return this._errorMessages;
            }
            set
            {
                this._errorMessages = value;
            }
        }

        /// <summary>
        /// This property has no MessageBodyMember attribute, so it is not part of the message body.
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
