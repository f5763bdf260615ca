// Plain stand-in of the missing data sheet manager (the product's questionnaire engine, which no part holds): the perspectives of its
// controller, as its callers name them.
namespace AlneDex.DataSheetManager.DataSheet.Models
{
    public enum DataSheetManagerPerspectiveEnum
    {
        StoreDivisions,
        Default,
        // The questionnaire drawn for printing (part 024's ride display's print).
        PrintMode,
        // ... as part 024's reply analysis edit names it for its print.
        Print = PrintMode,
        // The questionnaire with the supplier's answers (part 024's reply analysis edit's reply).
        Supplier,
        // The questionnaire as part 024's procedure reply edit opens it: answered (its ride's print), filled on the plan, or plain.
        Answer,
        PlanFill,
        Normal,
        // ... and as the bidder sees it (part 024's procedure edit, after the auction's questionnaire is set).
        Bidder = Supplier,
        // ... and as the procedure edit opens it: for printing only, at run time (the request's own questionnaire) and for the evaluation.
        PrintOnly,
        Runtime,
        Evaluate
    }
}
