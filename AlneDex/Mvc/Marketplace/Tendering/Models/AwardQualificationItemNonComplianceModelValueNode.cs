// Stand-in for the product's own code: a node of the model tree holding a AwardQualificationItemNonComplianceModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class AwardQualificationItemNonComplianceModelValueNode : MVCModelValueNodeBase<AwardQualificationItemNonComplianceModel>
    {
        public AwardQualificationItemNonComplianceModelValueNode()
        {
        }

        public AwardQualificationItemNonComplianceModelValueNode(AwardQualificationItemNonComplianceModel value)
            : base(value)
        {
        }
    }
}
