/*
 * Request message for CreateCounterProposalReplyEvent; its inherited members match the
 * CreateCounterProposalReply request minus ReplyToCounterProposeUniqueIdentifier,
 * GenerateReplyName and EAuctionThatCreatedThis.
 */
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using System.ServiceModel;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;


namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [MessageContract]
	public class CreateCounterProposalReplyEventRequestMessage : CreateCounterProposalReplyEventRequestMessageGenerated
	{
	
        #region Constructors
 
        /// <summary>
        /// Protected; public construction goes through an IRequestCaller or RequestMessageInfo.
        /// </summary>
        protected CreateCounterProposalReplyEventRequestMessage() : base() {}
        public CreateCounterProposalReplyEventRequestMessage(IRequestCaller reqCaller) : base(reqCaller) {}
        public CreateCounterProposalReplyEventRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) {}
        #endregion Constructors
	}

}
