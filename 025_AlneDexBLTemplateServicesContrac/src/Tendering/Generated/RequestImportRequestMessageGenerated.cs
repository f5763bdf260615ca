/*
 * Request message for importing a procedure request. It carries a ProcedureRequestDataContract and
 * three strings that name, identify and locate an uploaded file, each a body element. The
 * constructors add no logic and only hand caller or request info to RequestMessageDataContract.
 * RequestImportRequestMessage derives from it and repeats the same three constructors, so a new
 * constructor here must be mirrored there to be reachable through that type.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    using System;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using Fenlalio.CommonLibrary.SOA;
    
    
    [MessageContractAttribute()]
    public partial class RequestImportRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        
        private ProcedureRequestDataContract _request;
        
        private string _uploadedFileName;
        
        private string _uploadedFileId;

        private string _uploadedFileLocation;

        /// <summary>
        /// Skipped by serializers that honour NonSerialized, and kept out of the message body.
        /// </summary>
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected, so only derived classes such as RequestImportRequestMessage can build an
        /// instance without caller or request info.
        /// </summary>
        protected RequestImportRequestMessageGenerated()
        {
        }

        public RequestImportRequestMessageGenerated(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        public RequestImportRequestMessageGenerated(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        
        /// <summary>
        /// Null until assigned; no check here ties it to the uploaded file fields.
        /// </summary>
        [MessageBodyMemberAttribute()]
        public ProcedureRequestDataContract Request
        {
            get
            {
                return this._request;
            }
            set
            {
                this._request = value;
            }
        }

        /// <summary>
        /// The three upload strings are set separately and may each be null.
        /// </summary>
        [MessageBodyMemberAttribute()]
        public string UploadedFileName
        {
            get
            {
                return this._uploadedFileName;
            }
            set
            {
                this._uploadedFileName = value;
            }
        }

        [MessageBodyMemberAttribute()]
        public string UploadedFileId
        {
            get
            {
                return this._uploadedFileId;
            }
            set
            {
                this._uploadedFileId = value;
            }
        }

        [MessageBodyMemberAttribute()]
        public string UploadedFileLocation
        {
            get
            {
                return this._uploadedFileLocation;
            }
            set
            {
                this._uploadedFileLocation = value;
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
