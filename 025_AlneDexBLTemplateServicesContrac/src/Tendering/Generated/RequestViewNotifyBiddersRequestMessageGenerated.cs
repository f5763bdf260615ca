/*
 * Request message for viewing or notifying bidders. It carries a contract notice identifier and a
 * list of invited parties as body elements. Its constructors only forward caller or request info
 * to RequestMessageDataContract, and RequestViewNotifyBiddersRequestMessage derives from it
 * through the same three constructors.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    using System;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using Fenlalio.CommonLibrary.SOA;
    
    
    [MessageContractAttribute()]
    public partial class RequestViewNotifyBiddersRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        
        /// <summary>
        /// A plain string with no format check in this class; it is null until set.
        /// </summary>
        private string _contractNoticeUniqueIdentifier;
        
        /// <summary>
        /// Null until assigned, which differs from an empty list; this class does not turn one into
        /// the other.
        /// </summary>
        private CustomListDataContract<InvitedPartiesDataContract> _invitedBidders;
        
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected, so outside code must pass caller or request info to create the message.
        /// </summary>
        protected RequestViewNotifyBiddersRequestMessageGenerated()
        {
        }

        public RequestViewNotifyBiddersRequestMessageGenerated(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        public RequestViewNotifyBiddersRequestMessageGenerated(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }

        [MessageBodyMemberAttribute()]
        public string ContractNoticeUniqueIdentifier
        {
            get
            {
                return this._contractNoticeUniqueIdentifier;
            }
            set
            {
                this._contractNoticeUniqueIdentifier = value;
            }
        }

        /// <summary>
        /// Sent as one body element that holds the whole list.
        /// </summary>
        [MessageBodyMemberAttribute()]
        public CustomListDataContract<InvitedPartiesDataContract> InvitedBidders
        {
            get
            {
                return this._invitedBidders;
            }
            set
            {
                this._invitedBidders = value;
            }
        }
        
        public ExtensionDataObject ExtensionData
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
