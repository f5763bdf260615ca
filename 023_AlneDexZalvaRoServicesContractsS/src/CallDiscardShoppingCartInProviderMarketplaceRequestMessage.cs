/*
 * Request message whose single body part, a provider company code, comes from the generated base.
 */
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
using AlneDex.ZalvaRo.Services.Contracts.Store.Generated;

namespace AlneDex.ZalvaRo.Services.Contracts.Store
{
    [MessageContract]
    public class CallDiscardShoppingCartInProviderMarketplaceRequestMessage : CallDiscardShoppingCartInProviderMarketplaceRequestMessageGenerated
    {
        #region CONSTRUCTORS
        /// <summary>
        /// The parameterless constructor stays protected like the base one; the two public ones
        /// forward a caller or request info unchanged.
        /// </summary>
        protected CallDiscardShoppingCartInProviderMarketplaceRequestMessage() : base() { }

        public CallDiscardShoppingCartInProviderMarketplaceRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }

        public CallDiscardShoppingCartInProviderMarketplaceRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }

        #endregion
    }
}
