namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    using System.Runtime.Serialization;
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    
    /// <summary>
    /// Message for Controller Init action.
    /// </summary>
    [MessageContract()]
    public class InitSimulateEvaluationModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        
        /// <summary>
        /// Id of reply
        /// </summary>
        private string _replyUniqueIdentifier;
        
        /// <summary>
        /// The Id of the NegotiationReply
        /// </summary>
        private string _negotiationReplyUniqueIdentifier;
        
        /// <summary>
        /// evaluation config item id
        /// </summary>
        private System.Nullable<long> _evaluationConfigItemId;
        
        /// <summary>
        /// The controller action name that called the simulator
        /// </summary>
        private string _controllerInitActionName;
        /// <summary>
        /// Kept out of the message body; only the body members below are sent.
        /// </summary>
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Constructor for Controller Init action.
        /// </summary>
        protected InitSimulateEvaluationModelRequestMessageGenerated()
        {
        }
        
        /// <summary>
        /// Constructor for Controller Init action.
        /// </summary>
        public InitSimulateEvaluationModelRequestMessageGenerated(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        /// <summary>
        /// Constructor for Controller Init action.
        /// </summary>
        public InitSimulateEvaluationModelRequestMessageGenerated(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }

        /// <summary>
        /// Property for Id of reply
        /// </summary>
        [MessageBodyMemberAttribute()]
        public string ReplyUniqueIdentifier
        {
            get
            {
                // String identifiers, not numeric ids; null or empty means none was given.
                return _replyUniqueIdentifier;
            }
            set
            {
                _replyUniqueIdentifier = value;
            }
        }

        /// <summary>
        /// Property for The Id of the NegotiationReply
        /// </summary>
        [MessageBodyMemberAttribute()]
        public string NegotiationReplyUniqueIdentifier
        {
            get
            {
                // Sent next to ReplyUniqueIdentifier; nothing here requires one or both to be set,
                // so the service must decide which one wins.
                return _negotiationReplyUniqueIdentifier;
            }
            set
            {
                _negotiationReplyUniqueIdentifier = value;
            }
        }
        
        /// <summary>
        /// Property for evaluation config item id
        /// </summary>
        [MessageBodyMemberAttribute()]
        public Nullable<long> EvaluationConfigItemId
        {
            get
            {
                // Nullable; null asks for no particular config item rather than item zero.
                return _evaluationConfigItemId;
            }
            set
            {
                _evaluationConfigItemId = value;
            }
        }

        /// <summary>
        /// Property for The controller action name that called the simulator
        /// </summary>
        [MessageBodyMemberAttribute()]
        public string ControllerInitActionName
        {
            get
            {
                // Carries the calling action name so the response can route back to it; it must
                // match an existing action name exactly.
                return _controllerInitActionName;
            }
            set
            {
                _controllerInitActionName = value;
            }
        }
        public ExtensionDataObject ExtensionData
        {
            get
            {
                // Null unless a serializer stored unknown members.
                return this._extensionDataField;
            }
            set
            {
                // Setting this to null drops unknown members read earlier.
                this._extensionDataField = value;
            }
        }
    }
}
