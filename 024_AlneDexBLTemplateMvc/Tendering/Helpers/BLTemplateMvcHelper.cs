// Stand-in for the product's own code (not in the first commit): the view of each business-line screen of the comparative analysis,
// by the file name of the screen's model, as the comparative analysis management's generated controller reads its view name
// (the view classes of the first commit: ComparativeAnalysisManagementView answers the model ComparativeAnalysisManagement).
namespace AlneDex.BLTemplate.Mvc
{
    using System.Collections.Generic;

    public static class BLTemplateMvcHelper
    {
        public static readonly IDictionary<string, string> ComparativeAnalysisViewLookup = new Dictionary<string, string>
        {
            { "ComparativeAnalysisManagement", "ComparativeAnalysisManagement" }
        };
    }
}
