// Stand-in for the product's own code: EventRecipientsEnum, the entity twin of the contract's EventRecipientsDataContract.
namespace AlneDex.CommonBusiness.Entities.Events
{
    public enum EventRecipientsEnum
    {
        PLATFORM = 0,
        SUPPLIER = 1,
        SUPPLIER_LIST = 2,
    }
}
