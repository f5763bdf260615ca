/*
 * Abstract collection of company branch item value nodes, typed on both the node wrapper and the
 * model it wraps.
 */
using AlneDex.Mvc.Community.SupportData.Models;
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    [Serializable]
    public abstract class CompanyBranchItemModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<CompanyBranchItemModelValueNode, CompanyBranchItemModel>
    {
		protected CompanyBranchItemModelValueNodeCollectionValueNodeGenerated()
		{
		}

    }
}
