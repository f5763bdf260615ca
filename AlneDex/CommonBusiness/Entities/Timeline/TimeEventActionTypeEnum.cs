// Stand-in for the product's own code: TimeEventActionTypeEnum, the entity twin of the contract's TimeEventActionTypeDataContract.
namespace AlneDex.CommonBusiness.Entities.Timeline
{
    public enum TimeEventActionTypeEnum
    {
        Javascript = 0,
        Movie = 1,
    }
}
