// Stand-in for the product's own code: the generated base of the award's preliminary report, as part 024's award edit model reads it
// (the due date for objections to the report).
namespace AlneDex.Mvc.Marketplace.Tendering.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class PreliminaryReportModelGenerated : MVCModelBase
    {
        protected PreliminaryReportModelGenerated()
        {
            PreliminarReportObjectionsDueDate = new DateTimeValueNode();
            AddChildNode(PreliminarReportObjectionsDueDate);
        }

        public DateTimeValueNode PreliminarReportObjectionsDueDate { get; set; }
    }
}
