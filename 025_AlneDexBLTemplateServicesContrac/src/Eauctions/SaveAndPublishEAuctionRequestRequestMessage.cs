/*
 * Exposes the generated save-and-publish request under the Eauctions namespace. Its constructors
 * only forward, so the step, the request, both party members and the profile string are all set
 * after construction.
 */
using System.ServiceModel;
using AlneDex.BLTemplate.Services.Contracts.Eauctions.Generated;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Eauctions
{
    [MessageContract]
    public class SaveAndPublishEAuctionRequestRequestMessage : SaveAndPublishEAuctionRequestRequestMessageGenerated
    {
        protected SaveAndPublishEAuctionRequestRequestMessage()
        {
        }

        public SaveAndPublishEAuctionRequestRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        public SaveAndPublishEAuctionRequestRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }        
    }
}
