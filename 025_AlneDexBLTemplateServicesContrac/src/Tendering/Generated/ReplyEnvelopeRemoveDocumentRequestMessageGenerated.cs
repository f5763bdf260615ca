/*
 * Carries a request to remove one document from a reply envelope: the envelope identifier and the
 * item document itself, as WCF message body members. Both properties store and return their fields
 * without checks, so an unset identifier arrives as 0 and an unset item document as null. The
 * class in the second namespace only redeclares the three constructors.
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
    public class ReplyEnvelopeRemoveDocumentRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        private long _envelopeId;
        /// <summary>
        /// Sends the whole item document contract, not just its identifier, unlike the
        /// multi-document removal request that sends a list of identifiers.
        /// </summary>
        private ReplyEnvelopeItemDocDataContract _itemDoc;
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;

/// <summary>
/// Protected, leaving public construction to the overloads that pass a caller or request info to
/// the base.
/// </summary>
protected ReplyEnvelopeRemoveDocumentRequestMessageGenerated():base()
        {
        }

public ReplyEnvelopeRemoveDocumentRequestMessageGenerated(IRequestCaller reqCaller):base(reqCaller)
        {
        }

public ReplyEnvelopeRemoveDocumentRequestMessageGenerated(RequestMessageInfo reqInfo):base(reqInfo)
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
        public ReplyEnvelopeItemDocDataContract ItemDoc
        {
            get
            { return this._itemDoc; }
            set
            { this._itemDoc = value; }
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
    /// Declares nothing new; it redeclares constructors because C# does not inherit them.
    /// </summary>
    [System.ServiceModel.MessageContract()]
    public class ReplyEnvelopeRemoveDocumentRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.ReplyEnvelopeRemoveDocumentRequestMessageGenerated
    {
        protected ReplyEnvelopeRemoveDocumentRequestMessage():base()
        {
        }

public ReplyEnvelopeRemoveDocumentRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller):base(reqCaller)
        {
        }

public ReplyEnvelopeRemoveDocumentRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo):base(reqInfo)
        {
        }
    }
}
