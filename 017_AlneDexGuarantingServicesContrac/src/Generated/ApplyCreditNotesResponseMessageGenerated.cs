/*
 * Defines the response body for the credit-note operation: a success flag and an error text as
 * message body members, plus an extension-data slot. Each property reads and writes its field
 * directly with no checks, so whatever a caller or deserializer assigns is returned unchanged.
 * ApplyCreditNotesResponseMessage derives from this class.
 */
namespace AlneDex.Guaranting.Services.Contracts.Contracts.Generated
{
    using System.ServiceModel;
    using System;
    using Fenlalio.CommonLibrary.SOA;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Response message data contract for the ApplyCreditNotesResponse operation
    /// </summary>
    [MessageContractAttribute()]
    public partial class ApplyCreditNotesResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Defaults to false, so a response whose Success is never assigned reads as not
        /// successful.
        /// </summary>
        private bool _success;
        
        /// <summary>
        /// Null until assigned; the setter accepts null or empty text without any check.
        /// </summary>
        private string _errorMessage;
        
        /// <summary>
        /// NonSerialized keeps this field out of formatter-based runtime serialization; it is
        /// reached only through the ExtensionData property.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Success message body member
        /// </summary>
        [MessageBodyMemberAttribute()]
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
        /// ErrorMessage message body member
        /// </summary>
        [MessageBodyMemberAttribute()]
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

        /// <summary>
        /// Implements IExtensibleDataObject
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
