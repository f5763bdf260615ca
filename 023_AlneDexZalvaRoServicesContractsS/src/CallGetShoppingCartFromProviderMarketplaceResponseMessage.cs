/*
 * Response message adding nothing; its generated base carries the shopping cart and its billing
 * items.
 */
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
using AlneDex.ZalvaRo.Services.Contracts.Store.Generated;

namespace AlneDex.ZalvaRo.Services.Contracts.Store
{
    [MessageContract]
    public class CallGetShoppingCartFromProviderMarketplaceResponseMessage : CallGetShoppingCartFromProviderMarketplaceResponseMessageGenerated
    {

    }

}
