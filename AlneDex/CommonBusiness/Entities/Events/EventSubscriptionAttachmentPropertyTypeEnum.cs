// Stand-in for the product's own code: EventSubscriptionAttachmentPropertyTypeEnum, the entity twin of the contract's EventSubscriptionAttachmentPropertyTypeDataContract.
namespace AlneDex.CommonBusiness.Entities.Events
{
    public enum EventSubscriptionAttachmentPropertyTypeEnum
    {
        AttachmentProperty = 0,
        UserProfileProperty = 1,
    }
}
