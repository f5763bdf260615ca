// Stand-in for the product's own code: ScaleLimitEnum, the entity twin of the contract's ScaleLimitDataContract.
namespace AlneDex.CommonBusiness.Entities.Timeline
{
    public enum ScaleLimitEnum
    {
        ByDay = 0,
        ByMonth = 1,
    }
}
