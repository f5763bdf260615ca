// Stand-in for the product's own code: a value node holding the type of a supplier's award report (total or partial award).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    [Serializable]
    public class AwardReportTypeValueNode : EnumValueNodeBase<AwardReportTypeDataContract>
    {
        public AwardReportTypeValueNode()
        {
        }

        public AwardReportTypeValueNode(AwardReportTypeDataContract? value)
            : base(value)
        {
        }
    }
}
