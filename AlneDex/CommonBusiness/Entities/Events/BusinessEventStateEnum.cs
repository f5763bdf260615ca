// Stand-in for the product's own code: BusinessEventStateEnum, the entity twin of the contract's BusinessEventStateDataContract.
namespace AlneDex.CommonBusiness.Entities.Events
{
    public enum BusinessEventStateEnum
    {
        INITIAL = 0,
        NotPublished = 1,
        Published = 2,
        TRIGGERED = 3,
    }
}
