// Stand-in for the product's own code: EventSubscriptionIndexedSearchOrderParamEnum, the entity twin of the contract's EventSubscriptionIndexedSearchOrderParamDataContract.
namespace AlneDex.CommonBusiness.Entities.Events
{
    /// <summary>
    /// Sort choices for IndexedSearch. IndexedOrder gives SQL only for the four start and end date
    /// values, CreationDateDescending, Subscription, EventClassName and Status; every other value
    /// sorts by id.
    /// </summary>
    public enum EventSubscriptionIndexedSearchOrderParamEnum
    {
        AttachmentId = 0,
        CommitedDateAscending = 1,
        CommitedDateDescending = 2,
        CreationDate = 3,
        CreationDateAscending = 4,
        /// <summary>
        /// Newest first, which IndexedOrder treats as descending id.
        /// </summary>
        CreationDateDescending = 5,
        DateOfSuccessfulLastRun = 6,
        DebugModeActive = 7,
        DebugModeRecipients = 8,
        EmailTemplateId = 9,
        EndDateAscending = 10,
        EndDateDescending = 11,
        /// <summary>
        /// Sorts by the resolved event name, then by id.
        /// </summary>
        EventClassName = 12,
        FromDate = 13,
        IsArchived = 14,
        LastUpdated = 15,
        ModifiedDateAscending = 16,
        ModifiedDateDescending = 17,
        NumberOfUsesAscending = 18,
        NumberOfUsesDescending = 19,
        Recurrence = 20,
        SearchRelevanceAscending = 21,
        SearchRelevanceDescending = 22,
        StartDateAscending = 23,
        StartDateDescending = 24,
        /// <summary>
        /// Sorts by the stored state name, then by id.
        /// </summary>
        Status = 25,
        /// <summary>
        /// Sorts by subscription name, then by id.
        /// </summary>
        Subscription = 26,
        ToDate = 27,
    }
}
