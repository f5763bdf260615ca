using System;
using System.Runtime.Serialization;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    [MessageContract]
    public partial class RemoveContentFromRequestEnvelopeRequestMessageGenerated: RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Both ids are plain longs. A missing value arrives as zero, not null.
        /// </summary>
        private long _requestId;
        private long _envelopeId;
        /// <summary>
        /// The ids of the content to remove from the envelope. The list may be null or empty.
        /// </summary>
        private CustomListDataContract<long> _contentIds;
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// The parameterless constructor the serializer needs.
        /// </summary>
        protected RemoveContentFromRequestEnvelopeRequestMessageGenerated()
        {
            // this is here so that the serializer can instantiate this object
        }

        /// <summary>
        /// Sets the header request info from the caller.
        /// </summary>
        public RemoveContentFromRequestEnvelopeRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
        {
            // this is useful for instantiating the message with a given request caller. This sets the request info on the custom header        
        }

        /// <summary>
        /// Sets the header from existing request info.
        /// </summary>
        public RemoveContentFromRequestEnvelopeRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
        {
            // this is useful for instantiating the message with the given request info. This sets the request info on the custom header
        }

        [MessageBodyMember]
        public long RequestId
        {
            get { return _requestId; }
            set { _requestId = value; }
        }

        [MessageBodyMember]
        public long EnvelopeId
        {
            get { return _envelopeId; }
            set { _envelopeId = value; }
        }

        [MessageBodyMember]
        public CustomListDataContract<long> ContentIds
        {
            get { return _contentIds; }
            set { _contentIds = value; }
        }

        /// <summary>
        /// Preserves unknown members across versions.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }        
    }
}
