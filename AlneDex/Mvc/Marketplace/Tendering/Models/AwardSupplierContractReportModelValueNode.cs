// Stand-in for the product's own code: a node of the model tree holding a AwardSupplierContractReportModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class AwardSupplierContractReportModelValueNode : MVCModelValueNodeBase<AwardSupplierContractReportModel>
    {
        public AwardSupplierContractReportModelValueNode()
        {
        }

        public AwardSupplierContractReportModelValueNode(AwardSupplierContractReportModel value)
            : base(value)
        {
        }
    }
}
