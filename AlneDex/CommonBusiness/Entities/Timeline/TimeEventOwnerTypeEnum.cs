// Stand-in for the product's own code: TimeEventOwnerTypeEnum, the entity twin of the contract's TimeEventOwnerTypeDataContract.
namespace AlneDex.CommonBusiness.Entities.Timeline
{
    public enum TimeEventOwnerTypeEnum
    {
        None = 0,
        Payload = 1,
        ProcessTimeline = 2,
        Undefined = 3,
    }
}
