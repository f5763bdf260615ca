/*
 * Carries a request that picks which envelopes go to an opening phase. It holds a request id, a
 * phase id and a list of envelope ids, each a WCF message body member stored in its own field.
 * Nothing here checks the ids.
 */
using System;
using Fenlalio.CommonLibrary.SOA;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated {
    [MessageContract]
    public class SelectEnvelopesToOpeningPhaseRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject {
        /// <summary>
        /// Both ids are plain longs, so an id that is never set reads as 0 rather than null.
        /// </summary>
        [MessageBodyMember]
        public long RequestId { get { return _requestId; } set { _requestId = value; } }

        [MessageBodyMember]
        public long PhaseId { get { return _phaseId; } set { _phaseId = value; } }

        /// <summary>
        /// Null until assigned; the setter keeps the list reference as passed.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<long> EnvelopesIds { get { return _envelopesIds; } set { _envelopesIds = value; } }

        /// <summary>Implements IExtensibleDataObject.ExtensionData getter.</summary>
        public ExtensionDataObject ExtensionData { get { return _extensionDataField; } set { _extensionDataField = value; } }

        private long _requestId;
        private long _phaseId;
        private CustomListDataContract<long> _envelopesIds;
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        protected SelectEnvelopesToOpeningPhaseRequestMessageGenerated() { }
        public SelectEnvelopesToOpeningPhaseRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) { }
        public SelectEnvelopesToOpeningPhaseRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) { }
    }
}
