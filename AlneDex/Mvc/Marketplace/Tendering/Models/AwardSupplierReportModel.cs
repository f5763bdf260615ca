// Stand-in for the product's own code: a supplier's award report, as part 024's award edit model holds it (the lot of an awarded supplier).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class AwardSupplierReportModel : MVCModelBase
    {
        public AwardSupplierReportModel()
        {
            LotIdentifier = new StringValueNode();
            AddChildNode(LotIdentifier);
        }

        public StringValueNode LotIdentifier { get; set; }
    }
}
