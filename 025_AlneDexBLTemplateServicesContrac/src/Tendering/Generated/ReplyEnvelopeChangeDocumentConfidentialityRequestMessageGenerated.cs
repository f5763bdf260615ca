/*
 * Carries a request to change the confidentiality setting of one reply envelope item document
 * through a WCF message contract. Three body members travel: a document identifier, a PPI string
 * and a flag. Nothing is checked on assignment, so a zero identifier or a null string is sent as
 * is. The class in the second namespace only redeclares the constructors so it can be built with a
 * caller or request info.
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
    public class ReplyEnvelopeChangeDocumentConfidentialityRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Defaults to 0 when the caller never sets it.
        /// </summary>
        private long _envelopeItemDocId;
        /// <summary>
        /// Sent unchanged; the contract places no rule on null or empty values, so the receiver
        /// must handle them.
        /// </summary>
        private string _pPI;
        /// <summary>
        /// Plain bool, so an unset message sends false rather than no value.
        /// </summary>
        private bool _isConfidentialityAcceptedChanged;
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;

/// <summary>
/// Protected to force public construction through a caller or request info, both passed to the base
/// request type.
/// </summary>
protected ReplyEnvelopeChangeDocumentConfidentialityRequestMessageGenerated():base()
        {
        }

public ReplyEnvelopeChangeDocumentConfidentialityRequestMessageGenerated(IRequestCaller reqCaller):base(reqCaller)
        {
        }

public ReplyEnvelopeChangeDocumentConfidentialityRequestMessageGenerated(RequestMessageInfo reqInfo):base(reqInfo)
        {
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public long EnvelopeItemDocId
        {
            get
            { return this._envelopeItemDocId; }
            set
            { this._envelopeItemDocId = value; }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string PPI
        {
            get
            { return this._pPI; }
            set
            { this._pPI = value; }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public bool IsConfidentialityAcceptedChanged
        {
            get
            { return this._isConfidentialityAcceptedChanged; }
            set
            { this._isConfidentialityAcceptedChanged = value; }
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
    [System.ServiceModel.MessageContract()]
    public class ReplyEnvelopeChangeDocumentConfidentialityRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.ReplyEnvelopeChangeDocumentConfidentialityRequestMessageGenerated
    {
        protected ReplyEnvelopeChangeDocumentConfidentialityRequestMessage():base()
        {
        }

public ReplyEnvelopeChangeDocumentConfidentialityRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller):base(reqCaller)
        {
        }

public ReplyEnvelopeChangeDocumentConfidentialityRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo):base(reqInfo)
        {
        }
    }
}
