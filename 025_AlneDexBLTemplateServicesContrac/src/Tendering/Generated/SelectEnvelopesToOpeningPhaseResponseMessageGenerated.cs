/*
 * Carries the reply of the envelope selection, returning the phase's current envelopes as a list
 * of key-value pair data contracts in one WCF message body member. The list is null until it is
 * filled. The reply is built empty through its public constructor.
 */
using System;
using Fenlalio.CommonLibrary.SOA;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated {
    [MessageContract]
    public class SelectEnvelopesToOpeningPhaseResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject {
        [MessageBodyMember]
        public CustomListDataContract<KeyValuePairDataContract> PhaseCurrentEnvelopesList { get { return _phaseCurrentEnvelopesList; } set { _phaseCurrentEnvelopesList = value; } }

        /// <summary>Implements IExtensibleDataObject.ExtensionData getter.</summary>
        public ExtensionDataObject ExtensionData { get { return _extensionDataField; } set { _extensionDataField = value; } }

        private CustomListDataContract<KeyValuePairDataContract> _phaseCurrentEnvelopesList;
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        public SelectEnvelopesToOpeningPhaseResponseMessageGenerated() { }
    }
}
