// Stand-in for the product's own code: a business item line of an owner, as part 024's award edit model holds it.
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class BusinessItemLineByOwnerModel : MVCModelBase
    {
        public BusinessItemLineByOwnerModel()
        {
            ComparativeAnalysisSupplierItemsId = new Int64ValueNode();
            AddChildNode(ComparativeAnalysisSupplierItemsId);
            OwnerCode = new StringValueNode();
            AddChildNode(OwnerCode);
        }

        public Int64ValueNode ComparativeAnalysisSupplierItemsId { get; set; }

        public StringValueNode OwnerCode { get; set; }
    }
}
