/*
 * Request message for importing a reply. It carries a ProcedureReplyDataContract plus three
 * strings that name, identify and locate an uploaded file, each as a separate body element. The
 * class holds no logic: its public constructors pass the caller or request info straight to
 * RequestMessageDataContract. ReplyImportRequestMessage derives from it and chains through the
 * same three constructors.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    using System;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using Fenlalio.CommonLibrary.SOA;
    
    
    [MessageContractAttribute()]
    public partial class ReplyImportRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        
        private ProcedureReplyDataContract _reply;
        
        private string _uploadedFileName;
        
        private string _uploadedFileId;

        private string _uploadedFileLocation;

        /// <summary>
        /// Marked NonSerialized, so serializers that honour that attribute skip it, and it is not a
        /// body member either.
        /// </summary>
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected, so code outside the class hierarchy must supply an IRequestCaller or
        /// RequestMessageInfo; the protected constructor of ReplyImportRequestMessage chains here.
        /// </summary>
        protected ReplyImportRequestMessageGenerated()
        {
        }

        public ReplyImportRequestMessageGenerated(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        public ReplyImportRequestMessageGenerated(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }

        /// <summary>
        /// Null until set; nothing in this class checks that a reply is present before the message
        /// is sent.
        /// </summary>
        [MessageBodyMemberAttribute()]
        public ProcedureReplyDataContract Reply
        {
            get
            {
                return this._reply;
            }
            set
            {
                this._reply = value;
            }
        }

        /// <summary>
        /// The three upload fields are independent strings, with no check here that they agree with
        /// each other or are non-empty.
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
