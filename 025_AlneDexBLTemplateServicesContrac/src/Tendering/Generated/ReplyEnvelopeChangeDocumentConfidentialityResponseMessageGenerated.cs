/*
 * Returns the persisted envelope item document after a confidentiality change, wrapped as a single
 * WCF message body member. The property stores and returns its field directly, so it stays null
 * until the service assigns it. The derived class in the second namespace adds nothing beyond a
 * public parameterless constructor.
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
    public class ReplyEnvelopeChangeDocumentConfidentialityResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Reference type with no default instance, so callers must check for null before reading
        /// it.
        /// </summary>
        private ReplyEnvelopeItemDocDataContract _persistedEnvelopeItemDoc;
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public ReplyEnvelopeItemDocDataContract PersistedEnvelopeItemDoc
        {
            get
            {return this._persistedEnvelopeItemDoc;}
            set
            { this._persistedEnvelopeItemDoc = value; }
        }

        public ExtensionDataObject ExtensionData
        {
            get
            {return this._extensionDataField;}
            set
            { this._extensionDataField = value; }
        }

/// <summary>
/// Public and empty, so a response can be created and filled property by property.
/// </summary>
public ReplyEnvelopeChangeDocumentConfidentialityResponseMessageGenerated()
        {
        }
    }
}
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [System.ServiceModel.MessageContract()]
    public class ReplyEnvelopeChangeDocumentConfidentialityResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.ReplyEnvelopeChangeDocumentConfidentialityResponseMessageGenerated
    {

public ReplyEnvelopeChangeDocumentConfidentialityResponseMessage()        {
        }
    }
}
