// Stand-in for the product's own code: the request message ShoppingCartSearchRequestMessage, which no part ships.
namespace AlneDex.Services.Marketplace.Contracts.Catalogs
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class ShoppingCartSearchRequestMessage : RequestMessageDataContract
    {
    }
}
