/*
 * Carries the result of a reply export back to the caller as a message contract: a success flag,
 * an error text and two strings that describe the produced file, each sent as its own body
 * element. The class declares no constructor, so a new instance starts with Success false and
 * every string null until the service fills them in. ExtensionData has no body-member attribute,
 * so it is not one of the body elements.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    using System;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    
    
    [MessageContractAttribute()]
    public partial class ReplyExportResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        
        /// <summary>
        /// Defaults to false, so a response returned before this is set reads as a failure.
        /// </summary>
        private bool _success;
        
        private string _errorMessage;
        
        private string _generatedFileUriParameters;

        private string _generatedFileId;

        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// With no explicit Name, the property name becomes the element name on the wire, so
        /// renaming it breaks callers built against the current contract.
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

        [MessageBodyMemberAttribute()]
        public string GeneratedFileUriParameters
        {
            get
            {
                return this._generatedFileUriParameters;
            }
            set
            {
                this._generatedFileUriParameters = value;
            }
        }

        [MessageBodyMemberAttribute()]
        public string GeneratedFileId
        {
            get
            {
                return this._generatedFileId;
            }
            set
            {
                this._generatedFileId = value;
            }
        }

        public ExtensionDataObject ExtensionData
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
