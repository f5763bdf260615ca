/*
 * Carries the result of a modification questionnaire validation back to the caller as a WCF
 * message contract. It holds a success flag, an error message and an error code, and each of the
 * three is a message body part. The class derives from the shared response base and also
 * implements IExtensibleDataObject.
 */
namespace AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated
{
    using System;
    using System.Web;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class ValidateModificationQuestionnaireResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// The NonSerialized attribute keeps this field out of formatter-based field serialization.
        /// Only the ExtensionData property reads or writes it.
        /// </summary>
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        private string _errorMessage;
        
        private string _errorMessageCode;
        
        /// <summary>
        /// A bool defaults to false, so a response whose Success setter is never called reads as
        /// unsuccessful.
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
        /// This property has no MessageBodyMember attribute, so it is not written as a part of the
        /// message body.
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
