/*
 * Carries a request to remove several documents from one reply envelope: the envelope identifier
 * and a list of reply envelope item document identifiers, sent as WCF message body members.
 * Properties store and return their fields without checks, so an unset list arrives as null and an
 * unset envelope identifier as 0. The class in the second namespace only repeats the three
 * constructors.
 */
using AlneDex.Services.Marketplace.Contracts.DataSheet;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using System.Xml.Serialization;
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    [System.ServiceModel.MessageContract()]
    public class ReplyEnvelopeDocumentsRemovedRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        private long _envelopeId;
        /// <summary>
        /// Nothing here removes repeated identifiers or rejects a null or empty list; that is left
        /// to the receiver.
        /// </summary>
        private CustomListDataContract<long> _replyEnvelopeItemDocIds;
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;

/// <summary>
/// Protected, leaving public construction to the overloads that pass a caller or request info to
/// the base.
/// </summary>
protected ReplyEnvelopeDocumentsRemovedRequestMessageGenerated():base()
        {
        }

public ReplyEnvelopeDocumentsRemovedRequestMessageGenerated(IRequestCaller reqCaller):base(reqCaller)
        {
        }

public ReplyEnvelopeDocumentsRemovedRequestMessageGenerated(RequestMessageInfo reqInfo):base(reqInfo)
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
        public CustomListDataContract<long> ReplyEnvelopeItemDocIds
        {
            get
            { return this._replyEnvelopeItemDocIds; }
            set
            { this._replyEnvelopeItemDocIds = value; }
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
    /// Redeclares the constructors because C# does not inherit them; it adds no state.
    /// </summary>
    [System.ServiceModel.MessageContract()]
    public class ReplyEnvelopeDocumentsRemovedRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.ReplyEnvelopeDocumentsRemovedRequestMessageGenerated
    {
        protected ReplyEnvelopeDocumentsRemovedRequestMessage():base()
        {
        }

public ReplyEnvelopeDocumentsRemovedRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller):base(reqCaller)
        {
        }

public ReplyEnvelopeDocumentsRemovedRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo):base(reqInfo)
        {
        }
    }
}
