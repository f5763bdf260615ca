// Stand-in for the product's own code: EventSubscriptionAttachmentTypeEnum, the entity twin of the contract's EventSubscriptionAttachmentTypeDataContract.
namespace AlneDex.CommonBusiness.Entities.Events
{
    public enum EventSubscriptionAttachmentTypeEnum
    {
        None = 0,
    }
}
