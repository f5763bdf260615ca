/*
 * Extension point over the generated collection of company branch item models.
 */
using AlneDex.Mvc.Community.SupportData.Models.Generated;
using System;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    [Serializable]
    public class CompanyBranchItemModelCollection : CompanyBranchItemModelCollectionGenerated
    {
    }
}
