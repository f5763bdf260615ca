// Stand-in for the product's own code: the names of the community's counters (the community tests number their records by them;
// part 024's procedure edit compares the document type that defines its entry step with the buyer request document's). Only the
// member a caller in the build names; no part gives its number, so it keeps the enum's default.
namespace AlneDex.Services.Community.Contracts.Common
{
    public enum CounterName
    {
        TenderingBuyerRequestDocument,
    }
}
