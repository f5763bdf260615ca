// Stand-in for the product's own code: an item of the comparative analysis, as part 024's award edit model holds it.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class ComparativeAnalysisItemModel : MVCModelBase
    {
        public ComparativeAnalysisItemModel()
        {
            SourceIdentifier = new StringValueNode();
            AddChildNode(SourceIdentifier);
            SupplierCode = new StringValueNode();
            AddChildNode(SupplierCode);
        }

        public StringValueNode SourceIdentifier { get; set; }

        public StringValueNode SupplierCode { get; set; }
    }
}
