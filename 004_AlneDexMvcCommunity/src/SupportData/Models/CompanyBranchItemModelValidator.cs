/*
 * Extension point over the generated company branch item validator.
 */
using AlneDex.Mvc.Community.SupportData.Models.Generated;
using System;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    [Serializable]
    public class CompanyBranchItemModelValidator : CompanyBranchItemModelValidatorGenerated
    {
    }
}
