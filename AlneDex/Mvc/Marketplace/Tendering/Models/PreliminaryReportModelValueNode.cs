// Stand-in for the product's own code: a node of the model tree holding a PreliminaryReportModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class PreliminaryReportModelValueNode : MVCModelValueNodeBase<PreliminaryReportModel>
    {
        public PreliminaryReportModelValueNode()
        {
        }

        public PreliminaryReportModelValueNode(PreliminaryReportModel value)
            : base(value)
        {
        }
    }
}
