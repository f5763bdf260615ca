/*
 * Exposes the generated party invitation request under the Eauctions namespace. Each constructor
 * forwards to its generated counterpart, leaving the company code, config id, dossier string and
 * IsToInvite to be set afterwards.
 */
using System.ServiceModel;
using AlneDex.BLTemplate.Services.Contracts.Eauctions.Generated;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Eauctions
{
    [MessageContract]
    public class ToggleEAuctionRequestPartyInvitationRequestMessage : ToggleEAuctionRequestPartyInvitationRequestMessageGenerated
    {
        protected ToggleEAuctionRequestPartyInvitationRequestMessage()
        {
        }

        public ToggleEAuctionRequestPartyInvitationRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        public ToggleEAuctionRequestPartyInvitationRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }        
    }
}
