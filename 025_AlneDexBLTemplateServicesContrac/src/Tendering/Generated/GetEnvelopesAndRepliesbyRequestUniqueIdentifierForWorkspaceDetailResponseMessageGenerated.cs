/*
 * Shapes the reply to the envelopes-and-replies lookup as a WCF message contract. Its body carries
 * two typed lists, a reply total and a procedure request state, next to the fields inherited from
 * ResponseMessageDataContract. RepliesTotal is held apart from the Replies list, and nothing here
 * keeps the two in step. The derived response class in the parent namespace adds only a public
 * parameterless constructor.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    using System;
    using System.Runtime.Serialization;
    
    using Fenlalio.CommonLibrary;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Linq;
    using Fenlalio.CommonLibrary.RefData;
    using Fenlalio.CommonLibrary.Services.Parties;
    using Fenlalio.ReferenceData;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using AlneDex.Services.Community.Contracts.Discussion;
    using AlneDex.Services.Community.Contracts.Discussion.Rating;
    using AlneDex.Services.Community.Contracts.FileLibrary;
    using AlneDex.CommonBusiness.Services.Contracts.Logging;
    using AlneDex.CommonBusiness.Services.Contracts.Content.Xml;
    using AlneDex.Services.Marketplace.Configuration;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using System.ServiceModel;
    
    [System.ServiceModel.MessageContractAttribute()]
    public partial class GetEnvelopesAndRepliesbyRequestUniqueIdentifierForWorkspaceDetailResponseMessageGenerated : ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Reply rows. The field starts null, so a reader has to allow for a missing list as well
        /// as an empty one.
        /// </summary>
        private CustomListDataContract<ReplyAnalysisGetByRequestUniqueIdentifierQueryResultSetDataContract> _replies;
        
        /// <summary>
        /// Envelope rows. Like Replies, this starts null and is sent only as the service assigns
        /// it.
        /// </summary>
        private CustomListDataContract<GetInboxEnvelopesByRequestUniqueIdentifierWorkspaceDetailQueryResultSetDataContract> _envelopes;
        
        /// <summary>
        /// Set on its own, not counted from Replies. A sender may put 10 rows in Replies and 250
        /// here, and the message carries both as given.
        /// </summary>
        private int _repliesTotal;
        
        /// <summary>
        /// Stays null unless the service assigns a state.
        /// </summary>
        private ProcedureRequestStateDataContract _requestBaseState;

        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Each list is its own body part named after its property, so the receiving side reads the
        /// two lists independently.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public CustomListDataContract<ReplyAnalysisGetByRequestUniqueIdentifierQueryResultSetDataContract> Replies
        {
            get
            {
                return this._replies;
            }
            set
            {
                this._replies = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public CustomListDataContract<GetInboxEnvelopesByRequestUniqueIdentifierWorkspaceDetailQueryResultSetDataContract> Envelopes
        {
            get
            {
                return this._envelopes;
            }
            set
            {
                this._envelopes = value;
            }
        }
        
        /// <summary>
        /// An int, so it is sent as 0 when never set, and totals above int.MaxValue cannot be
        /// carried.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public int RepliesTotal
        {
            get
            {
                return this._repliesTotal;
            }
            set
            {
                this._repliesTotal = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public ProcedureRequestStateDataContract RequestBaseState
        {
            get
            {
                return this._requestBaseState;
            }
            set
            {
                this._requestBaseState = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the cached extension data.
        /// </summary>
        /// <value>Cached extension data.</value>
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
