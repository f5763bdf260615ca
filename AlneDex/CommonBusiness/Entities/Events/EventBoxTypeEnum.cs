// Stand-in for the product's own code: EventBoxTypeEnum, the entity twin of the contract's EventBoxTypeDataContract.
namespace AlneDex.CommonBusiness.Entities.Events
{
    public enum EventBoxTypeEnum
    {
        Incoming = 0,
        Outgoing = 1,
    }
}
