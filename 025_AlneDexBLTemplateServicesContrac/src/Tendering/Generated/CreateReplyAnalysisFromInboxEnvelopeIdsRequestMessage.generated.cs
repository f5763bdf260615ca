using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Community.Contracts.Core;
using AlneDex.CommonBusiness.Services.Contracts.Voting;
using AlneDex.CommonBusiness.Services.Contracts.PropertyManagement;
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name = "CreateReplyAnalysisFromInboxEnvelopeIdsRequestMessage", Namespace = "http://contracts.example/Project")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped = false)]
    public class CreateReplyAnalysisFromInboxEnvelopeIdsRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {

        private CustomListDataContract<long> _inboxEnvelopes;

        private System.Nullable<bool> _automaticallyOpened;

        private System.Nullable<bool> _isExternalProposal;

        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// For use ONLY by serialization mechanism.
        /// </summary>
        protected CreateReplyAnalysisFromInboxEnvelopeIdsRequestMessageGenerated() : base() { }

        /// <summary>
        /// Initializes a new instance of the <see cref="CreateReplyAnalysisFromInboxEnvelopeIdsRequestMessage"/> class.
        /// </summary>
        public CreateReplyAnalysisFromInboxEnvelopeIdsRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) { }

        /// <summary>
        /// Initializes a new instance of the <see cref="CreateReplyAnalysisFromInboxEnvelopeIdsRequestMessage"/> class.
        /// </summary>
        public CreateReplyAnalysisFromInboxEnvelopeIdsRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) { }


        [System.ServiceModel.MessageBodyMemberAttribute(Order = 0)]
        public CustomListDataContract<long> InboxEnvelopes
        {
            get
            {
                return this._inboxEnvelopes;
            }
            set
            {
                this._inboxEnvelopes = value;
            }
        }


        /// <summary>
        /// By default replies will be created and associated with a certain inbox
        /// and require being opened by an interested buyer. If this property is set to
        /// true, the service will create all replies and the buyers will be able to
        /// access it without triggering the "opened" mechanism. This is used when the information
        /// is sent only to the winner of an auction for instance.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order = 1)]
        public System.Nullable<bool> AutomaticallyOpened
        {
            get
            {
                return this._automaticallyOpened;
            }
            set
            {
                this._automaticallyOpened = value;
            }
        }


        /// <summary>
        /// If this property is set to true, the reply analysis to be created will be identified as an external
        /// proposal from an entity. The main difference is that external proposals will not contain a budget,
        /// because when they are created, they also create a budget from the items in the proposal.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order = 2)]
        public System.Nullable<bool> IsExternalProposal
        {
            get
            {
                return this._isExternalProposal;
            }
            set
            {
                this._isExternalProposal = value;
            }
        }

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
