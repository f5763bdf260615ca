using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    [MessageContract]
    public partial class RejectPartialReplyAnalysisRequestMessageGenerated: RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// The reply analysis to reject part of. It is a body member, so the data contract
        /// serializer writes it as its own body part.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.Tendering.ReplyAnalysisDataContract _replyAnalysis;
        /// <summary>
        /// Null when the caller does not send a step. The reference type default is null, and no
        /// constructor sets it.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract _currentStep;
        /// <summary>
        /// Nullable, so a request can omit the envelope entirely. Unlike a plain long, an unset
        /// value stays null rather than zero.
        /// </summary>
        private Nullable<long> _envelopeId;
        /// <summary>
        /// Kept out of binary formatter serialization. The data contract serializer reaches unknown
        /// members only through the ExtensionData property.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// The serializer needs a parameterless constructor to build the message before it fills in
        /// the body members. It is protected so that callers go through the constructors that set
        /// the request info.
        /// </summary>
        protected RejectPartialReplyAnalysisRequestMessageGenerated()
        {
            // this is here so that the serializer can instantiate this object
        }

        /// <summary>
        /// The base class turns the caller into the request info carried on the custom header.
        /// </summary>
        public RejectPartialReplyAnalysisRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
        {
            // this is useful for instantiating the message with a given request caller. This sets the request info on the custom header        
        }

        /// <summary>
        /// Use this when the request info already exists, for example when passing a request on to
        /// another service.
        /// </summary>
        public RejectPartialReplyAnalysisRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
        {
            // this is useful for instantiating the message with the given request info. This sets the request info on the custom header
        }

        [MessageBodyMember]
        public AlneDex.Services.Marketplace.Contracts.Tendering.ReplyAnalysisDataContract ReplyAnalysis
        {
            get { return _replyAnalysis; }
            set { _replyAnalysis = value; }
        }

        [MessageBodyMember]
        public AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract CurrentStep
        {
            get { return _currentStep; }
            set { _currentStep = value; }
        }

        [MessageBodyMember]
        public Nullable<long> EnvelopeId
        {
            get { return _envelopeId; }
            set { _envelopeId = value; }
        }

        /// <summary>
        /// Holds members the sender sent that this contract does not declare, so they survive a
        /// round trip. It is not a body member itself.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }        
    }
}
