// Stand-in for the product's own code: WhenToTriggerEnum, the entity twin of the contract's WhenToTriggerDataContract.
namespace AlneDex.CommonBusiness.Entities.Events
{
    public enum WhenToTriggerEnum
    {
        AFTER_TRIGGERED = 0,
        BEFORE_TRIGGERED = 1,
        ON_TRIGGERED = 2,
    }
}
