// Stand-in for the product's own code: an item of a comparative analysis resume, as part 024's comparative analysis edit model holds it.
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class ComparativeAnalysisResumeItemModel : Generated.ComparativeAnalysisResumeItemModelGenerated
    {
    }
}
