// Stand-in for the product's own code (the business item library's MVC part, in no part): the kinds of document the business item
// library sets up, as part 024's award edit model answers its own.
namespace AlneDex.BusinessItemLibrary.MVC
{
    public enum DocumentsType
    {
        TenderingDataSheetXML,
        CostDocument,
        ProcurementProcedureDocuments,
        BusinessItemLines,
        // Named by part 024's award edit.
        Line,
        AwardDocument,
        // The award's line items (part 024's award edit's line formulas).
        AwardLineItems
    }
}
