/*
 * Concrete collection node whose items are CompanyGroupMemberApprovalInfoModelValueNode wrappers,
 * each holding one approval-info model; it declares no members of its own.
 */
using System;
using AlneDex.Mvc.Community.Companies.Models.Generated;

namespace AlneDex.Mvc.Community.Companies.Models
{
    [Serializable]
    public class CompanyGroupMemberApprovalInfoModelValueNodeCollectionValueNode : CompanyGroupMemberApprovalInfoModelValueNodeCollectionValueNodeGenerated
    {
    }
}
