/*
 * Carries the data for a document uploaded into a reply envelope: envelope and document group
 * detail identifiers, the item document, a new document place, an optional place to remove and two
 * owner strings. Every body member is a field-backed property with no validation, so the receiver
 * sees exactly what was set, including 0 for unset identifiers and null for unset references. The
 * class in the second namespace only redeclares the three constructors, which derived classes do
 * not inherit.
 */
using AlneDex.Services.Marketplace.Contracts.Tendering;
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using System.Xml.Serialization;
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    [System.ServiceModel.MessageContract()]
    public class ReplyEnvelopeDocumentUploadedRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        private long _envelopeId;
        private long _docGroupDetailId;
        /// <summary>
        /// ItemDoc and NewDocPlace are reference members that stay null unless set; nothing here
        /// requires either to be present.
        /// </summary>
        private ReplyEnvelopeItemDocDataContract _itemDoc;
        private DocumentGroupPlaceDataContract _newDocPlace;
        /// <summary>
        /// Nullable, so null can be told apart from a place identifier of 0.
        /// </summary>
        private Nullable<long> _docPlaceToRemove;
        /// <summary>
        /// Both owner members are free strings; nothing here parses them or checks their format or
        /// length.
        /// </summary>
        private string _ownersToAdd;
        private string _ownerTypesToAdd;
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;

/// <summary>
/// Protected, so public code builds the message with a caller or request info that the base request
/// type takes.
/// </summary>
protected ReplyEnvelopeDocumentUploadedRequestMessageGenerated():base()
        {
        }

public ReplyEnvelopeDocumentUploadedRequestMessageGenerated(IRequestCaller reqCaller):base(reqCaller)
        {
        }

public ReplyEnvelopeDocumentUploadedRequestMessageGenerated(RequestMessageInfo reqInfo):base(reqInfo)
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
        public long DocGroupDetailId
        {
            get
            { return this._docGroupDetailId; }
            set
            { this._docGroupDetailId = value; }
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
        public DocumentGroupPlaceDataContract NewDocPlace
        {
            get
            { return this._newDocPlace; }
            set
            { this._newDocPlace = value; }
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
        public string OwnersToAdd
        {
            get
            { return this._ownersToAdd; }
            set
            { this._ownersToAdd = value; }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string OwnerTypesToAdd
        {
            get
            { return this._ownerTypesToAdd; }
            set
            { this._ownerTypesToAdd = value; }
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
    /// Declares no members; its constructors forward to the generated base one for one.
    /// </summary>
    [System.ServiceModel.MessageContract()]
    public class ReplyEnvelopeDocumentUploadedRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.ReplyEnvelopeDocumentUploadedRequestMessageGenerated
    {
        protected ReplyEnvelopeDocumentUploadedRequestMessage():base()
        {
        }

public ReplyEnvelopeDocumentUploadedRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller):base(reqCaller)
        {
        }

public ReplyEnvelopeDocumentUploadedRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo):base(reqInfo)
        {
        }
    }
}
