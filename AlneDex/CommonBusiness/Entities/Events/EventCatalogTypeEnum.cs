// Stand-in for the product's own code: EventCatalogTypeEnum, the entity twin of the contract's EventCatalogTypeDataContract.
namespace AlneDex.CommonBusiness.Entities.Events
{
    public enum EventCatalogTypeEnum
    {
        TECHNICAL = 0,
        USER_CONFIGURABLE = 1,
    }
}
