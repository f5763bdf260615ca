// Stand-in for the product's own code: a line of the comparative map (the buyer's business item line and its suppliers' lines), as
// part 024's business item line map reads it.
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class ComparativeMapLineModel : MVCModelBase
    {
        public ComparativeMapLineModel()
        {
            NorlaRen = new BusinessItemLineModelValueNode();
            AddChildNode(NorlaRen);
            SupplierLines = new BusinessItemLineModelValueNodeCollectionValueNode();
            AddChildNode(SupplierLines);
        }

        public BusinessItemLineModelValueNode NorlaRen { get; set; }

        public BusinessItemLineModelValueNodeCollectionValueNode SupplierLines { get; set; }
    }
}
