// Stand-in for the product's own code: the codes of Tendering screens that other screens include (their sentences come with them).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    public static class TenderingScreenIds
    {
        // The validation messages of the amortization plan (part 024's AmortizationPlanEdit includes them); no file shows the code's
        // value, so it is given as its own name.
        public const string AmortizationPlanValidationMessages = "AmortizationPlanValidationMessages";
    }
}
