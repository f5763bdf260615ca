/*
 * Concrete validator that the approval-info model's constructor assigns; it keeps the inherited
 * OnValidate, which accepts every node.
 */
using System;
using AlneDex.Mvc.Community.Companies.Models.Generated;

namespace AlneDex.Mvc.Community.Companies.Models
{
    [Serializable]
    public class CompanyGroupMemberApprovalInfoModelValidator : CompanyGroupMemberApprovalInfoModelValidatorGenerated
    {
    }
}
