// Stand-in for the product's own code: the generated base of a comparative analysis (part 024's comparative analysis edit model: its
// required reference, and the process number and request that its checks send to the business-line Tendering service).
namespace AlneDex.Mvc.Marketplace.Tendering.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class ComparativeAnalysisModelGenerated : MVCEntityModelBase
    {
        protected ComparativeAnalysisModelGenerated()
        {
            Reference = new StringValueNode();
            AddChildNode(Reference);
            PPI = new StringValueNode();
            AddChildNode(PPI);
            RequestUniqueIdentifier = new StringValueNode();
            AddChildNode(RequestUniqueIdentifier);
        }

        public StringValueNode Reference { get; set; }

        // The procedure's process number (buyer side).
        public StringValueNode PPI { get; set; }

        public StringValueNode RequestUniqueIdentifier { get; set; }
    }
}
