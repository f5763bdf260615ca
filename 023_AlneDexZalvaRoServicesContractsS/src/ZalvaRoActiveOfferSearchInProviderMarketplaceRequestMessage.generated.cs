/*
 * Request type for ZalvaRoActiveOfferSearchInProviderMarketplace. Each of its three constructors
 * chains to the matching constructor of its Generated base, passing the caller or request info on
 * unchanged.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace AlneDex.ZalvaRo.Services.Contracts.Store
{
	#region class ZalvaRoActiveOfferSearchInProviderMarketplaceRequestMessage

    [MessageContract]
    public class ZalvaRoActiveOfferSearchInProviderMarketplaceRequestMessage : Generated.ZalvaRoActiveOfferSearchInProviderMarketplaceRequestMessageGenerated
    {
        /// <summary>
        /// Protected like the base one, so outside code must supply an IRequestCaller or
        /// RequestMessageInfo.
        /// </summary>
        protected ZalvaRoActiveOfferSearchInProviderMarketplaceRequestMessage()
        {
        }

        public ZalvaRoActiveOfferSearchInProviderMarketplaceRequestMessage(IRequestCaller reqCaller)
	        : base (reqCaller)
        {
        }

        public ZalvaRoActiveOfferSearchInProviderMarketplaceRequestMessage(RequestMessageInfo reqInfo)
	        : base (reqInfo)
        {
        }
    }

    #endregion
}
