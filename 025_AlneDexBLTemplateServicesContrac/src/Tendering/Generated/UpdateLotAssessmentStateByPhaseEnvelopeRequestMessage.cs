/*
 * Carries a reply analysis identifier, a phase id, an envelope id, a lot assessment state and a
 * procedure inbox unique identifier as one WCF request. Unlike the award qualification request it
 * holds no lot lists, so a call names one phase and envelope pair rather than individual lots.
 * UpdateLotAssessmentStateByPhaseEnvelopeRequestMessageGenerated holds the data, and
 * UpdateLotAssessmentStateByPhaseEnvelopeRequestMessage only repeats its three constructors.
 * Public construction passes a caller or request info to RequestMessageDataContract, and the
 * properties are then set one by one.
 */
#pragma warning disable 1591

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    using System;
    using Fenlalio.CommonLibrary.SOA;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class UpdateLotAssessmentStateByPhaseEnvelopeRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        private string _replyAnalysisIdentifier;
        
        /// <summary>
        /// Both ids default to 0 if never assigned, and 0 is serialized like any real id.
        /// </summary>
        private long _phaseId;
        
        private long _envelopeId;
        
        /// <summary>
        /// If never assigned, this keeps the zero value of LotAssessmentStateEnumDataContract.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.Tendering.LotAssessmentStateEnumDataContract _lotAssessmentState;
        
        /// <summary>
        /// The award qualification request carries a similar identifier as
        /// ProcedureInboxIdentifier. This body element therefore has a different name from that
        /// one, because a body member takes its property name by default.
        /// </summary>
        private string _procedureInboxUniqueIdentifier;
        
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected, so outside code must supply a caller or request info, while derived types can
        /// still use it.
        /// </summary>
        protected UpdateLotAssessmentStateByPhaseEnvelopeRequestMessageGenerated()
        {
        }
        
        /// <summary>
        /// Passes reqCaller to RequestMessageDataContract. All body members keep their defaults
        /// until set.
        /// </summary>
        public UpdateLotAssessmentStateByPhaseEnvelopeRequestMessageGenerated(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        /// <summary>
        /// Same as the caller overload, but seeded from a RequestMessageInfo.
        /// </summary>
        public UpdateLotAssessmentStateByPhaseEnvelopeRequestMessageGenerated(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ReplyAnalysisIdentifier
        {
            get
            {
                return this._replyAnalysisIdentifier;
            }
            set
            {
                this._replyAnalysisIdentifier = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public long PhaseId
        {
            get
            {
                return this._phaseId;
            }
            set
            {
                this._phaseId = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public long EnvelopeId
        {
            get
            {
                return this._envelopeId;
            }
            set
            {
                this._envelopeId = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.Tendering.LotAssessmentStateEnumDataContract LotAssessmentState
        {
            get
            {
                return this._lotAssessmentState;
            }
            set
            {
                this._lotAssessmentState = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ProcedureInboxUniqueIdentifier
        {
            get
            {
                return this._procedureInboxUniqueIdentifier;
            }
            set
            {
                this._procedureInboxUniqueIdentifier = value;
            }
        }
        
        /// <summary>
        /// Store required by IExtensibleDataObject for elements the type does not declare, kept so
        /// they can be written back on re-serialization.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this._extensionDataField;
            }
            set
            {
                this._extensionDataField = value;
            }
        }
    }
}

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    using Fenlalio.CommonLibrary.SOA;
    
    
    /// <summary>
    /// Empty apart from constructors that forward to the three base ones unchanged.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class UpdateLotAssessmentStateByPhaseEnvelopeRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.UpdateLotAssessmentStateByPhaseEnvelopeRequestMessageGenerated
    {
        protected UpdateLotAssessmentStateByPhaseEnvelopeRequestMessage()
        {
        }
        
        public UpdateLotAssessmentStateByPhaseEnvelopeRequestMessage(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        public UpdateLotAssessmentStateByPhaseEnvelopeRequestMessage(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}

#pragma warning restore 1591
