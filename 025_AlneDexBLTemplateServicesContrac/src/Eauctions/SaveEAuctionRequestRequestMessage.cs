/*
 * Exposes the generated save request under the Eauctions namespace. Its constructors only forward
 * to the generated ones, so CurrentStep and EAuctionRequest are set afterwards.
 */
using System.ServiceModel;
using AlneDex.BLTemplate.Services.Contracts.Eauctions.Generated;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Eauctions
{
    [MessageContract]
    public class SaveEAuctionRequestRequestMessage : SaveEAuctionRequestRequestMessageGenerated
    {
        protected SaveEAuctionRequestRequestMessage()
        {
        }

        public SaveEAuctionRequestRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        public SaveEAuctionRequestRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }        
    }
}
