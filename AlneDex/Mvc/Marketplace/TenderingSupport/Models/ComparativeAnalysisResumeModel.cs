// Stand-in for the product's own code: the resume of a comparative analysis, as part 024's comparative analysis edit model holds it.
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class ComparativeAnalysisResumeModel : Generated.ComparativeAnalysisResumeModelGenerated
    {
        public ComparativeAnalysisResumeModel()
        {
            ComparativeAnalysisResumeItems = new ComparativeAnalysisResumeItemModelValueNodeCollectionValueNode();
            AddChildNode(ComparativeAnalysisResumeItems);
        }

        // The resume's items (the dialogs on the edit's model set an empty list in it).
        public virtual ComparativeAnalysisResumeItemModelValueNodeCollectionValueNode ComparativeAnalysisResumeItems { get; protected set; }
    }
}
