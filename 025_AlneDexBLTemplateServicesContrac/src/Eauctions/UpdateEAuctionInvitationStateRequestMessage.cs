/*
 * Exposes the generated invitation state request under the Eauctions namespace. Each constructor
 * forwards to its generated counterpart, so the external id, the state and both dates are set
 * after construction.
 */
using System.ServiceModel;
using AlneDex.BLTemplate.Services.Contracts.Eauctions.Generated;
using Fenlalio.CommonLibrary.SOA;
// ReSharper disable CheckNamespace

namespace AlneDex.BLTemplate.Services.Contracts.Eauctions
{
    [MessageContract]
    public class UpdateEAuctionInvitationStateRequestMessage : UpdateEAuctionInvitationStateRequestMessageGenerated
    {
        protected UpdateEAuctionInvitationStateRequestMessage()
        {
        }

        public UpdateEAuctionInvitationStateRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        public UpdateEAuctionInvitationStateRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }        
    }
}
