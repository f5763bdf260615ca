/*
 * Holds the body of the reply to adding a non-compliance to an inbox envelope: the non-compliance
 * record and an envelope action record, each its own body part. Both are reference types that stay
 * null until set. It has a public parameterless constructor and no caller-based ones, as the other
 * response messages do.
 */
using System;
using System.ServiceModel;
using Fenlalio.CommonLibrary.DataContracts;
using Fenlalio.CommonLibrary.SOA;
using System.Runtime.Serialization;
using AlneDex.Services.Marketplace.Contracts.Tendering;



namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    [MessageContract]
    public class AddNonComplianceToProcedureInboxEnvelopeResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        #region Private fields
        
        private InboxEnvelopeNonComplianceDataContract _addedNonCompliance;
        /// <summary>
        /// Separate from the non-compliance record. The reply can carry either, both or neither,
        /// since nothing here requires them to be set.
        /// </summary>
        private InboxEnvelopeActionDataContract _addedAction;
        
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        
        #endregion
        
        [MessageBodyMember]
        public InboxEnvelopeNonComplianceDataContract AddedNonCompliance
        {
            get
            {
                return _addedNonCompliance;
            }
            set
            {
                _addedNonCompliance = value;
            }
        }
        
        [MessageBodyMember]
        public InboxEnvelopeActionDataContract AddedAction
        {
            get
            {
                return _addedAction;
            }
            set
            {
                _addedAction = value;
            }
        }
        
        public ExtensionDataObject ExtensionData
        {
            get
            {
                return _extensionDataField;
            }
            set
            {
                _extensionDataField = value;
            }
        }
        
        public AddNonComplianceToProcedureInboxEnvelopeResponseMessageGenerated()
        {
        }
    }
}
