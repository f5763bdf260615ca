// Stand-in for the product's own code: EmailContentIndexedSearchOrderParamEnum, the entity twin of the contract's EmailContentIndexedSearchOrderParamDataContract.
namespace AlneDex.CommonBusiness.Entities.Events
{
    public enum EmailContentIndexedSearchOrderParamEnum
    {
        CommitedDateAscending = 0,
        CommitedDateDescending = 1,
        CreationDateAsc = 2,
        CreationDateDesc = 3,
        EventDateAsc = 4,
        EventDateDesc = 5,
        EventGuid = 6,
        EventType = 7,
        EventTypeValue = 8,
        Location = 9,
        NumberOfTimesAutoSentAscending = 10,
        NumberOfTimesAutoSentDescending = 11,
        NumberOfTimesSentAscending = 12,
        NumberOfTimesSentDescending = 13,
        NumberOfUsesAscending = 14,
        NumberOfUsesDescending = 15,
        SearchRelevanceAscending = 16,
        SearchRelevanceDescending = 17,
        Source = 18,
        Tracking = 19,
        // The content management's description header and its bulk action's reset (part 028's DescriptionASC, DescriptionDESC, NoOrder).
        DescriptionASC = 20,
        DescriptionDESC = 21,
        NoOrder = 22,
    }
}
