// Stand-in for the product's own code: EventSubscriptionSearchOrderParamEnum, the entity twin of the contract's EventSubscriptionSearchOrderParamDataContract.
namespace AlneDex.CommonBusiness.Entities.Events
{
    /// <summary>
    /// Members run alphabetically with explicit values 0 to 27, so
    /// default(EventSubscriptionSearchOrderParamEnum) and any unset zero are CreatedBy rather than
    /// None. Inserting a member in alphabetical order would renumber every later one.
    /// </summary>
    public enum EventSubscriptionSearchOrderParamEnum
    {
        CreatedBy = 0,
        DateCreated = 1,
        DateModified = 2,
        Description = 3,
        Event = 4,
        EventMessage = 5,
        EverConcatenatedTotalDocumentNumber = 6,
        EverConcatenatedTotalDocumentNumberDescending = 7,
        EvertConcatenatedData = 8,
        EvertConcatenatedDataDescending = 9,
        LastModifiedReminderTime = 10,
        ModifiedBy = 11,
        Name = 12,
        NextReminderSendTime = 13,
        NextReminderTime = 14,
        /// <summary>
        /// None is an ordinary member at 15, not the zero value, so code that tests for no ordering
        /// must compare against it explicitly.
        /// </summary>
        None = 15,
        Notes = 16,
        PickPocket = 17,
        PickPocketDescending = 18,
        ReminderPeriod = 19,
        SubscriptionLaunchDate = 20,
        SubscriptionLaunchDateDescending = 21,
        SubscriptionName = 22,
        SubscriptionNameDescending = 23,
        SubscriptionNotificationDate = 24,
        SubscriptionNotificationDateDescending = 25,
        SubscriptionState = 26,
        User = 27,
    }
}
