// Stand-in for the product's own code: a node of the model tree holding a AwardSupplierReportModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class AwardSupplierReportModelValueNode : MVCModelValueNodeBase<AwardSupplierReportModel>
    {
        public AwardSupplierReportModelValueNode()
        {
        }

        public AwardSupplierReportModelValueNode(AwardSupplierReportModel value)
            : base(value)
        {
        }
    }
}
