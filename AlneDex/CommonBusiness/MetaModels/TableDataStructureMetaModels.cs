// Stand-in for the product's own code (no part ships it): the screen codes of the business-line screens, as part 024's comparative
// analysis management builds its own from its module and class prefix ("BusinessLine.<module>.<prefix>", the form of the screen codes
// its sibling screens hold, e.g. BusinessLine.Tendering.ComparativeEvaluationManagement).
namespace AlneDex.CommonBusiness.MetaModels
{
    public static class TableDataStructureMetaModels
    {
        public static string BuildScreenCode(string module, string classPrefix)
        {
            return "BusinessLine." + module + "." + classPrefix;
        }
    }
}
