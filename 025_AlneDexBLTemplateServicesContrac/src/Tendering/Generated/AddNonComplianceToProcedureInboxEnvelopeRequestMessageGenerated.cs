/*
 * Holds the body of a request that names one inbox envelope by id and carries the non-compliance
 * record to add to it. Both properties are body parts whose wire names follow the property names,
 * so renaming one changes the message format. Construction needs a caller or request info passed
 * to the base. The protected parameterless constructor is reachable only from derived types.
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
    public class AddNonComplianceToProcedureInboxEnvelopeRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        #region Private fields
        
        /// <summary>
        /// Nullable id: null means it was never set, and the setter accepts any value, including
        /// zero or negative ones.
        /// </summary>
        private long? _inboxEnvelopeId;
        private InboxEnvelopeNonComplianceDataContract _nonCompliance;
        
        /// <summary>
        /// Excluded from serialization that honours NonSerialized and reachable only through
        /// ExtensionData.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        
        #endregion
        
        protected AddNonComplianceToProcedureInboxEnvelopeRequestMessageGenerated()
        { }
        
        public AddNonComplianceToProcedureInboxEnvelopeRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
        { }
        
        public AddNonComplianceToProcedureInboxEnvelopeRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
        { }
        
        [MessageBodyMember]
        public long? InboxEnvelopeId
        {
            get
            {
                return _inboxEnvelopeId;
            }
            set
            {
                _inboxEnvelopeId = value;
            }
        }
        
        [MessageBodyMember]
        public InboxEnvelopeNonComplianceDataContract NonCompliance
        {
            get
            {
                return _nonCompliance;
            }
            set
            {
                _nonCompliance = value;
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
    }
}
