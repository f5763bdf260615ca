/*
 * Exposes the generated minimum bid request under the Eauctions namespace. Its constructors only
 * forward, so the ids, the line identifier and the MinimumBids list are set after construction.
 */
using System.ServiceModel;
using AlneDex.BLTemplate.Services.Contracts.Eauctions.Generated;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Eauctions
{
    [MessageContract]
    public class UpdateBiddersMinimumBidRequestMessage : UpdateBiddersMinimumBidRequestMessageGenerated
    {
        protected UpdateBiddersMinimumBidRequestMessage()
        {
        }

        public UpdateBiddersMinimumBidRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        public UpdateBiddersMinimumBidRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }        
    }
}
