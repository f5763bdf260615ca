/*
 * Returns the outcome of a request export: a success flag, an error text and two strings that
 * describe the produced file, each its own body element. It has the same members as
 * ReplyExportResponseMessageGenerated but is a separate type, so a change to one is not picked up
 * by the other. With only the implicit constructor, Success starts false and every string is null.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    using System;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    
    
    [MessageContractAttribute()]
    public partial class RequestExportResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        
        /// <summary>
        /// Reads false until set, so a response that is never filled in reports failure.
        /// </summary>
        private bool _success;
        
        private string _errorMessage;
        
        private string _generatedFileUriParameters;

        private string _generatedFileId;

        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// The body element takes the property name, so renaming this changes the wire contract.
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

        /// <summary>
        /// Independent of Success; the class does not clear or require it for either outcome.
        /// </summary>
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
