// Stand-in for the product's own code: EventSubscriptionIndexedSearchCommunityOrderParamEnum, the entity twin of the contract's EventSubscriptionIndexedSearchCommunityOrderParamDataContract.
namespace AlneDex.CommonBusiness.Entities.Events
{
    public enum EventSubscriptionIndexedSearchCommunityOrderParamEnum
    {
        CreateDate = 0,
        CreateDateAsc = 1,
        CreateDateDesc = 2,
        EverConcatenatedTotalDocumentNumber = 3,
        EverConcatenatedTotalDocumentNumberDescending = 4,
        EvertConcatenatedData = 5,
        EvertConcatenatedDataDescending = 6,
        IsRecurrent = 7,
        IsRecurrentAsc = 8,
        IsRecurrentDesc = 9,
        None = 10,
        PickPocket = 11,
        PickPocketDescending = 12,
        Priority = 13,
        PriorityAsc = 14,
        PriorityDesc = 15,
        Relevance = 16,
        RelevanceDesc = 17,
        StartDateTime = 18,
        StartDateTimeAsc = 19,
        StartDateTimeDesc = 20,
        SubscriptionLaunchDate = 21,
        SubscriptionLaunchDateDescending = 22,
        SubscriptionName = 23,
        SubscriptionNameDescending = 24,
        SubscriptionNotificationDate = 25,
        SubscriptionNotificationDateDescending = 26,
        SubscriptionState = 27,
    }
}
