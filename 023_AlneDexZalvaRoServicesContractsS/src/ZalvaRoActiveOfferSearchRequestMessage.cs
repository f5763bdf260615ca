/*
 * Callers build it with an IRequestCaller or RequestMessageInfo and then fill the inherited
 * QueryParameters body member. No constructor sets QueryParameters, so it stays null until
 * assigned.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.Catalogs;

namespace AlneDex.ZalvaRo.Services.Contracts.Store
{
	#region class ZalvaRoActiveOfferSearchRequestMessage

    /// <summary>
    /// Public entry type used by IStoreService.ZalvaRoActiveOfferSearch; the constructors only
    /// forward to the generated base.
    /// </summary>
    [MessageContract]
    public class ZalvaRoActiveOfferSearchRequestMessage : Generated.ZalvaRoActiveOfferSearchRequestMessageGenerated
    {
        /// <summary>
        /// Chains implicitly to the protected parameterless base constructor. Keeping it protected
        /// means only subclasses can skip caller or request info.
        /// </summary>
        protected ZalvaRoActiveOfferSearchRequestMessage()
        {
        }

        public ZalvaRoActiveOfferSearchRequestMessage(IRequestCaller reqCaller)
	        : base (reqCaller)
        {
        }

        public ZalvaRoActiveOfferSearchRequestMessage(RequestMessageInfo reqInfo)
	        : base (reqInfo)
        {
        }
    }

    #endregion
}
