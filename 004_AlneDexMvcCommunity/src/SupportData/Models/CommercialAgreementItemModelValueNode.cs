/*
 * Value node type for one commercial agreement item model. Both constructors only forward to the
 * base, and one of them hands over an initial model.
 */
using System;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    [Serializable]
    public class CommercialAgreementItemModelValueNode : AlneDex.Mvc.Community.SupportData.Models.Generated.CommercialAgreementItemModelValueNodeGenerated
    {
        public CommercialAgreementItemModelValueNode() : base()
        {
        }

        public CommercialAgreementItemModelValueNode(CommercialAgreementItemModel value) : base(value)
        {
        }

    }
}
