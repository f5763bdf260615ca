// Stand-in for the product's own code: the values CatalogTargetTypeDataContract, which no part ships (the values the callers name).
namespace AlneDex.Services.Marketplace.Contracts.Catalogs
{
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Marketplace.Contracts.Catalogs")]
    public enum CatalogTargetTypeDataContract
    {
    }
}
