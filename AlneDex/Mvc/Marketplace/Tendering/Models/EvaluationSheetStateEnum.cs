// Stand-in for the product's own code: the state of an evaluation sheet as its procedure profile step names it (the sheet's State text),
// as part 024's evaluation sheet edit compares it: approval finishes the sheet's comparative evaluations.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    public enum EvaluationSheetStateEnum
    {
        Approved
    }
}
