#pragma warning disable 1591

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    using System;
    using Fenlalio.CommonLibrary.SOA;
    
    
    /// <summary>
    /// MessageContractAttribute makes WCF map this type directly onto a SOAP message. Only
    /// properties marked MessageBodyMemberAttribute become body elements, so ExtensionData is not
    /// written as one.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class UpdateLotAssessmentStateAndAwardQualificationRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// LotIds and LotIdentifiers are two independent lists. Nothing in this class keeps their
        /// counts or order in step.
        /// </summary>
        private Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord _lotIds;
        
        private Fenlalio.CommonLibrary.Collections.StringListDataRecord _lotIdentifiers;
        
        /// <summary>
        /// An unset state keeps the zero value of LotAssessmentStateEnumDataContract, and that
        /// value is sent like any chosen state.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.Tendering.LotAssessmentStateEnumDataContract _assessmentState;
        
        /// <summary>
        /// PhaseId and EnvelopeId default to 0 when never assigned. A 0 is serialized like any real
        /// id, so the message alone cannot show whether an id was set.
        /// </summary>
        private long _phaseId;
        
        private long _envelopeId;
        
        private string _replyAnalysisIdentifier;
        
        private string _procedureInboxIdentifier;
        
        /// <summary>
        /// Marked NonSerialized so serializers that honour that attribute skip the extension store.
        /// </summary>
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected, so outside code cannot build the message without a caller or request info,
        /// while derived types still can. It implicitly calls RequestMessageDataContract's
        /// parameterless constructor.
        /// </summary>
        protected UpdateLotAssessmentStateAndAwardQualificationRequestMessageGenerated()
        {
        }
        
        /// <summary>
        /// Hands reqCaller to RequestMessageDataContract and sets no body member, so every property
        /// starts at its default until assigned.
        /// </summary>
        public UpdateLotAssessmentStateAndAwardQualificationRequestMessageGenerated(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        /// <summary>
        /// Same as the caller overload, but the base is seeded from a RequestMessageInfo instead.
        /// </summary>
        public UpdateLotAssessmentStateAndAwardQualificationRequestMessageGenerated(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord LotIds
        {
            get
            {
                return this._lotIds;
            }
            set
            {
                this._lotIds = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.Collections.StringListDataRecord LotIdentifiers
        {
            get
            {
                return this._lotIdentifiers;
            }
            set
            {
                this._lotIdentifiers = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.Tendering.LotAssessmentStateEnumDataContract AssessmentState
        {
            get
            {
                return this._assessmentState;
            }
            set
            {
                this._assessmentState = value;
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
        public string ProcedureInboxIdentifier
        {
            get
            {
                return this._procedureInboxIdentifier;
            }
            set
            {
                this._procedureInboxIdentifier = value;
            }
        }
        
        /// <summary>
        /// Required by IExtensibleDataObject. It holds data elements the type does not declare, so
        /// they can be written back unchanged when the object is serialized again.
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
    /// Adds no members. Its constructors mirror the base ones one to one, so the public type can be
    /// built the same three ways.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class UpdateLotAssessmentStateAndAwardQualificationRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.UpdateLotAssessmentStateAndAwardQualificationRequestMessageGenerated
    {
        protected UpdateLotAssessmentStateAndAwardQualificationRequestMessage()
        {
        }
        
        public UpdateLotAssessmentStateAndAwardQualificationRequestMessage(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        public UpdateLotAssessmentStateAndAwardQualificationRequestMessage(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}

#pragma warning restore 1591
