/*
 * Abstract value node that carries one CompanyBranchItemModel; it has an empty constructor and one
 * that hands the model to the base.
 */
using AlneDex.Mvc.Community.SupportData.Models;
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    [Serializable]
    public abstract class CompanyBranchItemModelValueNodeGenerated : MVCEntityModelValueNodeBase<CompanyBranchItemModel>
    {
		public CompanyBranchItemModelValueNodeGenerated()
        {
        }

		public CompanyBranchItemModelValueNodeGenerated(CompanyBranchItemModel value) : base(value)
        {
        }
    }
}
