/*
 * Carries a request to record a newly uploaded document in a reply envelope, with the envelope
 * identifier, a document group UId string, the item document, custom owner codes and types, a map
 * of document identifiers to flags, an optional place to remove and the main document's type and
 * unique identifier. All nine body members are plain field-backed properties with no checks. The
 * class in the second namespace only redeclares the three constructors so it can be built the same
 * way.
 */
using System.Collections.Generic;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using System.Xml.Serialization;
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    [System.ServiceModel.MessageContract()]
    public class ReplyEnvelopeNewDocumentUploadedRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        private long _envelopeId;
        /// <summary>
        /// Identified by a string, unlike the numeric identifiers in the other members; it is null
        /// if never set.
        /// </summary>
        private string _documentGroupUId;
        private ReplyEnvelopeItemDocDataContract _itemDoc;
        /// <summary>
        /// Both custom owner members are free strings that nothing here parses or checks.
        /// </summary>
        private string _customOwnerCodes;
        private string _customOwnerTypes;
        /// <summary>
        /// Being a Dictionary, it holds at most one flag per document identifier: Add with an
        /// existing key throws, while the indexer replaces the flag. It is null unless assigned,
        /// and the getter returns the same instance, so changes made through it change the message.
        /// </summary>
        private Dictionary<long, bool> _documentIds;
        /// <summary>
        /// Nullable, so null can be told apart from a place identifier of 0.
        /// </summary>
        private Nullable<long> _docPlaceToRemove;
        private PlaceDocTypeDataContract _mainDocumentType;
        /// <summary>
        /// Paired with MainDocumentType; nothing here requires both to be set together.
        /// </summary>
        private string _mainDocumentUniqueIdentifier;
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;

/// <summary>
/// Protected, so public code must pass a caller or request info, which goes straight to the base
/// request type.
/// </summary>
protected ReplyEnvelopeNewDocumentUploadedRequestMessageGenerated():base()
        {
        }

public ReplyEnvelopeNewDocumentUploadedRequestMessageGenerated(IRequestCaller reqCaller):base(reqCaller)
        {
        }

public ReplyEnvelopeNewDocumentUploadedRequestMessageGenerated(RequestMessageInfo reqInfo):base(reqInfo)
        {
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public long EnvelopeId
        {
            get
            { return this._envelopeId; }
            set
            { this._envelopeId = value; }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string DocumentGroupUId
        {
            get
            { return this._documentGroupUId; }
            set
            { this._documentGroupUId = value; }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public ReplyEnvelopeItemDocDataContract ItemDoc
        {
            get
            { return this._itemDoc; }
            set
            { this._itemDoc = value; }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string CustomOwnerCodes
        {
            get
            { return this._customOwnerCodes; }
            set
            { this._customOwnerCodes = value; }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string CustomOwnerTypes
        {
            get
            { return this._customOwnerTypes; }
            set
            { this._customOwnerTypes = value; }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Dictionary<long, bool> DocumentIds
        {
            get
            { return this._documentIds; }
            set
            { this._documentIds = value; }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Nullable<long> DocPlaceToRemove
        {
            get
            { return this._docPlaceToRemove; }
            set
            { this._docPlaceToRemove = value; }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public PlaceDocTypeDataContract MainDocumentType
        {
            get
            { return this._mainDocumentType; }
            set
            { this._mainDocumentType = value; }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string MainDocumentUniqueIdentifier
        {
            get
            { return this._mainDocumentUniqueIdentifier; }
            set
            { this._mainDocumentUniqueIdentifier = value; }
        }

        public ExtensionDataObject ExtensionData
        {
            get
            {return this._extensionDataField;}
            set
            { this._extensionDataField = value; }
        }
    }
}
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    /// <summary>
    /// Adds no state; its constructors forward one for one to the generated base.
    /// </summary>
    [System.ServiceModel.MessageContract()]
    public class ReplyEnvelopeNewDocumentUploadedRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.ReplyEnvelopeNewDocumentUploadedRequestMessageGenerated
    {
        protected ReplyEnvelopeNewDocumentUploadedRequestMessage():base()
        {
        }

public ReplyEnvelopeNewDocumentUploadedRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller):base(reqCaller)
        {
        }

public ReplyEnvelopeNewDocumentUploadedRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo):base(reqInfo)
        {
        }
    }
}
