/*
 * Request message carrying a provider company code, an offer id and a serial number, all declared
 * in the generated base.
 */
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
using AlneDex.ZalvaRo.Services.Contracts.Store.Generated;

namespace AlneDex.ZalvaRo.Services.Contracts.Store
{
    [MessageContract]
    public class CallRemoveOfferFromShoppingCartInProviderMarketplaceRequestMessage : CallRemoveOfferFromShoppingCartInProviderMarketplaceRequestMessageGenerated
    {
        #region CONSTRUCTORS
        /// <summary>
        /// Each constructor forwards to its base counterpart; the parameterless one stays
        /// protected, matching the base.
        /// </summary>
        protected CallRemoveOfferFromShoppingCartInProviderMarketplaceRequestMessage() : base() { }

        public CallRemoveOfferFromShoppingCartInProviderMarketplaceRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }

        public CallRemoveOfferFromShoppingCartInProviderMarketplaceRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }

        #endregion
    }
}
