/*
 * Wraps a company branch item model as a value node; both constructors only forward to the
 * generated base.
 */
using AlneDex.Mvc.Community.SupportData.Models.Generated;
using System;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    [Serializable]
    public class CompanyBranchItemModelValueNode : CompanyBranchItemModelValueNodeGenerated
    {
        public CompanyBranchItemModelValueNode()
        {
        }

        public CompanyBranchItemModelValueNode(CompanyBranchItemModel value) : base(value)
        {
        }
    }
}
