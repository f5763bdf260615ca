// Stand-in for the product's own code: a node of the model tree holding a FinalReportModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class FinalReportModelValueNode : MVCModelValueNodeBase<FinalReportModel>
    {
        public FinalReportModelValueNode()
        {
        }

        public FinalReportModelValueNode(FinalReportModel value)
            : base(value)
        {
        }
    }
}
