// Stand-in for the product's own code: TimeEventActionOptionEnum, the entity twin of the contract's TimeEventActionOptionDataContract.
namespace AlneDex.CommonBusiness.Entities.Timeline
{
    public enum TimeEventActionOptionEnum
    {
        Add = 0,
        Remove = 1,
        Switch = 2,
    }
}
