// Stand-in for the product's own code: EventCatalogLevelEnum, the entity twin of the contract's EventCatalogLevelDataContract.
namespace AlneDex.CommonBusiness.Entities.Events
{
    public enum EventCatalogLevelEnum
    {
        CATALOG_ART_PACKAGE = 0,
        IVENT_CATALOG = 1,
        PLATFORM = 2,
    }
}
