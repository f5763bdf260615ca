/*
 * Request message carrying only a provider company code, declared in the generated base it derives
 * from.
 */
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
using AlneDex.ZalvaRo.Services.Contracts.Store.Generated;

namespace AlneDex.ZalvaRo.Services.Contracts.Store
{
    [MessageContract]
    public class CallGetShoppingCartFromProviderMarketplaceRequestMessage : CallGetShoppingCartFromProviderMarketplaceRequestMessageGenerated
    {
        #region CONSTRUCTORS
        /// <summary>
        /// Redeclared because C# constructors are not inherited; without these, only an implicit
        /// public parameterless constructor would exist and the two base overloads would be
        /// unreachable.
        /// </summary>
        protected CallGetShoppingCartFromProviderMarketplaceRequestMessage() : base() { }

        public CallGetShoppingCartFromProviderMarketplaceRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }

        public CallGetShoppingCartFromProviderMarketplaceRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }

        #endregion
    }
}
