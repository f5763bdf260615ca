// Stand-in for the product's own code: EventSubscriptionJobTypeEnum, the entity twin of the contract's EventSubscriptionJobTypeDataContract.
namespace AlneDex.CommonBusiness.Entities.Events
{
    public enum EventSubscriptionJobTypeEnum
    {
        Type1 = 0,
        Type2 = 1,
        Type3 = 2,
        Type4 = 3,
    }
}
