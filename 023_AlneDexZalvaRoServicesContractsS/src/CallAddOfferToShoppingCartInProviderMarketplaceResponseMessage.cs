/*
 * Response message whose shopping-cart body comes wholly from the generated base; the implicit
 * public constructor calls the base parameterless one.
 */
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
using AlneDex.ZalvaRo.Services.Contracts.Store.Generated;

namespace AlneDex.ZalvaRo.Services.Contracts.Store
{
    [MessageContract]
    public class CallAddOfferToShoppingCartInProviderMarketplaceResponseMessage : CallAddOfferToShoppingCartInProviderMarketplaceResponseMessageGenerated
    {

    }

}
