// Stand-in for the product's own code: the business-line sentences of TenderingSentences that src/ProcedureProfile's procedure profile
// catalog edit reads (the entity named in its state change message). A code follows the convention of the pieces that hold theirs
// ("BusinessLine.<area>.<class>.<property>"); no default text is in the first commit. No text is made up here.
namespace AlneDex.BLTemplate.Mvc.Helpers
{
    public static partial class BusinessLineSentences
    {
        public static class TenderingSentences
        {
            public const string Catalog = "BusinessLine.Tendering.TenderingSentences.Catalog";
        }
    }
}
