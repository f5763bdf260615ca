/*
 * Request message carrying a provider company code and a shopping cart, both declared in the
 * generated base.
 */
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
using AlneDex.ZalvaRo.Services.Contracts.Store.Generated;

namespace AlneDex.ZalvaRo.Services.Contracts.Store
{
    [MessageContract]
    public class CallPersistShoppingCartInProviderMarketplaceRequestMessage : CallPersistShoppingCartInProviderMarketplaceRequestMessageGenerated
    {
        #region CONSTRUCTORS
        /// <summary>
        /// Each constructor forwards to the matching base constructor with no work of its own.
        /// </summary>
        protected CallPersistShoppingCartInProviderMarketplaceRequestMessage() : base() { }

        public CallPersistShoppingCartInProviderMarketplaceRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }

        public CallPersistShoppingCartInProviderMarketplaceRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }

        #endregion
    }
}
