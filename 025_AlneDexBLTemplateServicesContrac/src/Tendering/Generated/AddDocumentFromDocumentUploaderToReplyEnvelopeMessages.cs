/*
 * Holds the data for one request/response pair: the request names a reply envelope item by a long
 * ID and carries a list of DocumentGroupDetailDataContract items, a main document identifier and
 * type, and two reply identifiers, and the response returns a list of
 * ReplyEnvelopeItemDocDataContract entries. Every [MessageBodyMember] property stores and returns
 * its private field unchanged, with no validation.
 * AddDocumentFromDocumentUploaderToReplyEnvelopeRequestMessage derives from the request class and
 * forwards its constructors to the ones here.
 */
using System;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using AlneDex.Services.Marketplace.Contracts.Tendering.Generated;

    #region Messages
    
	[MessageContract]
	public partial class AddDocumentFromDocumentUploaderToReplyEnvelopeRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
	    /// <summary>
	    /// Reads 0 when unset, since long defaults to 0.
	    /// </summary>
	    private long _replyEnvelopeItemId;
	    /// <summary>
	    /// Null until assigned; nothing here creates an empty list.
	    /// </summary>
	    private CustomListDataContract<DocumentGroupDetailDataContract> _documents;
	    private string _mainDocumentUniqueIdentifier;
	    /// <summary>
	    /// Stored exactly as assigned, with no check against MainDocumentUniqueIdentifier.
	    /// </summary>
	    private PlaceDocTypeDataContract _mainDocumentType;
	    /// <summary>
	    /// Both reply identifiers stay null until set, and nothing here requires either one to be
	    /// present.
	    /// </summary>
	    private string _replyUniqueIdentifier;
	    private string _negotiationReplyUniqueIdentifier;
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        protected AddDocumentFromDocumentUploaderToReplyEnvelopeRequestMessageGenerated()
        {
        }
        
        /// <summary>
        /// Passes caller details on to RequestMessageDataContract; the derived Tendering request's
        /// IRequestCaller constructor ends up here.
        /// </summary>
        public AddDocumentFromDocumentUploaderToReplyEnvelopeRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
        {
        }
        
        public AddDocumentFromDocumentUploaderToReplyEnvelopeRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }
        
        [MessageBodyMember]
        public long ReplyEnvelopeItemId
		{
        	get { return _replyEnvelopeItemId; }
        	set { _replyEnvelopeItemId = value; }
		}
        
        [MessageBodyMember]
        public CustomListDataContract<DocumentGroupDetailDataContract> Documents
		{
        	get { return _documents; }
        	set { _documents = value; }
		}
        
        [MessageBodyMember]
        public string MainDocumentUniqueIdentifier
		{
        	get { return _mainDocumentUniqueIdentifier; }
        	set { _mainDocumentUniqueIdentifier = value; }
		}
        
        [MessageBodyMember]
        public PlaceDocTypeDataContract MainDocumentType
		{
        	get { return _mainDocumentType; }
        	set { _mainDocumentType = value; }
		}
        
        [MessageBodyMember]
        public string ReplyUniqueIdentifier
		{
        	get { return _replyUniqueIdentifier; }
        	set { _replyUniqueIdentifier = value; }
		}
        
        [MessageBodyMember]
        public string NegotiationReplyUniqueIdentifier
		{
        	get { return _negotiationReplyUniqueIdentifier; }
        	set { _negotiationReplyUniqueIdentifier = value; }
		}
        
        public ExtensionDataObject ExtensionData {
            get {
                return this._extensionDataField;
            }
            set {
                this._extensionDataField = value;
            }
        }
    }
    
    [MessageContract ]
    public partial class AddDocumentFromDocumentUploaderToReplyEnvelopeResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
	    /// <summary>
	    /// Null unless the service assigns a list, so code reading the response should check it
	    /// first.
	    /// </summary>
	    private CustomListDataContract<ReplyEnvelopeItemDocDataContract> _createdEnvelopeItemDocs;
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        
        [MessageBodyMember] 
        public CustomListDataContract<ReplyEnvelopeItemDocDataContract> CreatedEnvelopeItemDocs
		{
        	get {  return _createdEnvelopeItemDocs; }
        	set {  _createdEnvelopeItemDocs = value; }
		}
        
        /// <summary>
        /// Not a body member; it exists only for IExtensibleDataObject.
        /// </summary>
        public ExtensionDataObject ExtensionData {
            get {
                return this._extensionDataField;
            }
            set {
                this._extensionDataField = value;
            }
        }
    }
    #endregion
    
}
