/*
 * Gives RemoveEAuctionRequestsRequestMessageGenerated a name in the Eauctions namespace. Each
 * constructor only forwards to the matching generated one, so the identifier list is set
 * afterwards.
 */
using System.ServiceModel;
using AlneDex.BLTemplate.Services.Contracts.Eauctions.Generated;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Eauctions
{
    [MessageContract]
    public class RemoveEAuctionRequestsRequestMessage : RemoveEAuctionRequestsRequestMessageGenerated
    {
        protected RemoveEAuctionRequestsRequestMessage()
        {
        }

        public RemoveEAuctionRequestsRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        public RemoveEAuctionRequestsRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }
    }
}
