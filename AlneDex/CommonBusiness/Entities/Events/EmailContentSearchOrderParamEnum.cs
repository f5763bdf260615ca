// Stand-in for the product's own code: EmailContentSearchOrderParamEnum, the entity twin of the contract's EmailContentSearchOrderParamDataContract.
namespace AlneDex.CommonBusiness.Entities.Events
{
    public enum EmailContentSearchOrderParamEnum
    {
        CommitedDateAscending = 0,
        CommitedDateDescending = 1,
        NumberOfTimesAutoSentAscending = 2,
        NumberOfTimesAutoSentDescending = 3,
        NumberOfTimesSentAscending = 4,
        NumberOfTimesSentDescending = 5,
        NumberOfUsesAscending = 6,
        NumberOfUsesDescending = 7,
        SearchRelevanceAscending = 8,
        SearchRelevanceDescending = 9,
    }
}
