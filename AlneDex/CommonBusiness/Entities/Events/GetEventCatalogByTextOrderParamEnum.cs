// Stand-in for the product's own code: GetEventCatalogByTextOrderParamEnum, the entity twin of the contract's GetEventCatalogByTextOrderParamDataContract.
namespace AlneDex.CommonBusiness.Entities.Events
{
    public enum GetEventCatalogByTextOrderParamEnum
    {
        CreationTimestamp = 0,
        DefaultRanking = 1,
        LastModificationTimestamp = 2,
        MarketCount = 3,
    }
}
