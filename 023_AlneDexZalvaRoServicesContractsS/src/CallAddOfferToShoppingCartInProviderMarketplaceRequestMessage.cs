/*
 * Request message whose body, a provider company code and an offer id, is defined by the generated
 * base; this class only forwards constructors.
 */
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
using AlneDex.ZalvaRo.Services.Contracts.Store.Generated;

namespace AlneDex.ZalvaRo.Services.Contracts.Store
{
    [MessageContract]
    public class CallAddOfferToShoppingCartInProviderMarketplaceRequestMessage : CallAddOfferToShoppingCartInProviderMarketplaceRequestMessageGenerated
    {
        #region CONSTRUCTORS
        /// <summary>
        /// C# does not inherit constructors, so each base one is redeclared here and forwarded
        /// unchanged.
        /// </summary>
        protected CallAddOfferToShoppingCartInProviderMarketplaceRequestMessage() : base() { }

        public CallAddOfferToShoppingCartInProviderMarketplaceRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }

        public CallAddOfferToShoppingCartInProviderMarketplaceRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }

        #endregion
    }

}
