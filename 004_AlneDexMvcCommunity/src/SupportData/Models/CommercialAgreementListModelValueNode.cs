/*
 * Wraps a commercial agreement list model as a value node; both constructors pass straight through
 * to the generated base.
 */
using AlneDex.Mvc.Community.SupportData.Models.Generated;
using System;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    [Serializable]
    public class CommercialAgreementListModelValueNode : CommercialAgreementListModelValueNodeGenerated
    {
        public CommercialAgreementListModelValueNode()
        {
        }

        public CommercialAgreementListModelValueNode(CommercialAgreementListModel value) : base(value)
        {
        }
    }
}
