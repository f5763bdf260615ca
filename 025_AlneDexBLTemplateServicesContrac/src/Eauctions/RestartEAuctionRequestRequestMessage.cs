/*
 * Exposes the generated restart request under the Eauctions namespace. Each constructor forwards
 * to its generated counterpart, so EAuctionRequestExternalID must be set after construction.
 */
using System.ServiceModel;
using AlneDex.BLTemplate.Services.Contracts.Eauctions.Generated;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Eauctions
{
    [MessageContract]
    public class RestartEAuctionRequestRequestMessage : RestartEAuctionRequestRequestMessageGenerated
    {
        protected RestartEAuctionRequestRequestMessage()
        {
        }

        public RestartEAuctionRequestRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        public RestartEAuctionRequestRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }        
    }
}
