using Fenlalio.CommonLibrary.SOA;
using System;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    /// <summary>
    /// Generated message contract without extensions for RequestMessage of element ReplyAnalysisChangeDocumentConfidentiality.
    /// </summary>
	[MessageContract]
	public class ReplyAnalysisChangeDocumentConfidentialityRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
        /// <summary>
        /// The two long ids default to 0 when unset and are sent as 0, not left out.
        /// </summary>
        private long _documentId;
        /// <summary>
        /// Strings here may be null; the contract does not validate or compare them.
        /// </summary>
        private string _pPI;
        /// <summary>
        /// A plain bool, so "not set" and false look the same to the service.
        /// </summary>
        private bool _isConfidentialityAcceptedChanged;
        /// <summary>
        /// Like DocumentId, 0 is sent when the caller forgets to set it.
        /// </summary>
        private long _inboxEnvelopeId;
        /// <summary>
        /// Both unique identifiers are sent as given; nothing here checks that the reply belongs to
        /// the request.
        /// </summary>
        private string _procedureReplyUniqueIdentifier;
        private string _procedureRequestUniqueIdentifier;
        /// <summary>
        /// Not part of the body; it keeps unknown members so they survive a round trip.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        //  Constructor for deserializer purposes.
        /// </summary>
        protected ReplyAnalysisChangeDocumentConfidentialityRequestMessageGenerated() : base() { }

        /// <summary>
        //  Public constructor to be used for client.
        /// </summary>
        /// <param name="reqCaller"> Username and IP address of the request caller. If null, the built-in WCF context data will be used. </param>
        public ReplyAnalysisChangeDocumentConfidentialityRequestMessageGenerated(IRequestCaller reqCaller) : base (reqCaller) {}

        /// <summary>
        //  Public constructor to be used on the server side, when we already get the RequestMessageInfo object.
        /// </summary>
        /// <param name="reqInfo"> The RequestMessageInfo object. </param>
        public ReplyAnalysisChangeDocumentConfidentialityRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) {}

		/// <summary>
		// Gets or sets the value of _documentId.
		/// </summary>
        [MessageBodyMember]
        public long DocumentId
		{
			get { return this._documentId; }
			set { this._documentId = value; }
		}

		/// <summary>
		// Gets or sets the value of _pPI.
		/// </summary>
        [MessageBodyMember]
        public string PPI
		{
			get { return this._pPI; }
			set { this._pPI = value; }
		}

		/// <summary>
		// Gets or sets the value of _isConfidentialityAcceptedChanged.
		/// </summary>
        [MessageBodyMember]
        public bool IsConfidentialityAcceptedChanged
		{
			get { return this._isConfidentialityAcceptedChanged; }
			set { this._isConfidentialityAcceptedChanged = value; }
		}

		/// <summary>
		// Gets or sets the value of _inboxEnvelopeId.
		/// </summary>
        [MessageBodyMember]
        public long InboxEnvelopeId
		{
			get { return this._inboxEnvelopeId; }
			set { this._inboxEnvelopeId = value; }
		}

		/// <summary>
		// Gets or sets the value of _procedureReplyUniqueIdentifier.
		/// </summary>
        [MessageBodyMember]
        public string ProcedureReplyUniqueIdentifier
		{
			get { return this._procedureReplyUniqueIdentifier; }
			set { this._procedureReplyUniqueIdentifier = value; }
		}

		/// <summary>
		// Gets or sets the value of _procedureRequestUniqueIdentifier.
		/// </summary>
        [MessageBodyMember]
        public string ProcedureRequestUniqueIdentifier
		{
			get { return this._procedureRequestUniqueIdentifier; }
			set { this._procedureRequestUniqueIdentifier = value; }
		}

        /// <summary>
		// Gets or sets the value of _extensionDataField.
		/// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }

	}
}
