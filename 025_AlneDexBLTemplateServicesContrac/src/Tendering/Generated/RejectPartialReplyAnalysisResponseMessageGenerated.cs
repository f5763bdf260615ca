/*
 * Defines the reply body for rejecting a partial reply analysis as a WCF message contract: each
 * property marked MessageBodyMember becomes one part of the SOAP body, while state shared by all
 * replies comes from the ResponseMessageDataContract base. No constructor is declared, so the
 * implicit public parameterless one is what the serializer and the derived message use to create
 * instances.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    [MessageContract]
    public partial class RejectPartialReplyAnalysisResponseMessageGenerated: ResponseMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Defaults to false, so a reply whose sender never sets it reads as a failure.
        /// </summary>
        private bool _success;
        private String _errorMessage;
        private AlneDex.Services.Marketplace.Contracts.Tendering.ReplyAnalysisDataContract _updatedReplyAnalysis;
        private AlneDex.Services.Marketplace.Contracts.Tendering.InboxEnvelopeDataContract _updatedInboxEnvelope;
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        [MessageBodyMember]
        public bool Success
        {
            get { return _success; }
            set { _success = value; }
        }

        [MessageBodyMember]
        public String ErrorMessage
        {
            get { return _errorMessage; }
            set { _errorMessage = value; }
        }

        [MessageBodyMember]
        public AlneDex.Services.Marketplace.Contracts.Tendering.ReplyAnalysisDataContract UpdatedReplyAnalysis
        {
            get { return _updatedReplyAnalysis; }
            set { _updatedReplyAnalysis = value; }
        }

        [MessageBodyMember]
        public AlneDex.Services.Marketplace.Contracts.Tendering.InboxEnvelopeDataContract UpdatedInboxEnvelope
        {
            get { return _updatedInboxEnvelope; }
            set { _updatedInboxEnvelope = value; }
        }

        /// <summary>
        /// It carries no MessageBodyMember attribute, so it is not written as a body part; it is
        /// here to implement IExtensibleDataObject.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
    }
}
