/*
 * Abstract tree node base that holds CompanyBranchItemModel values; it can only be built through a
 * derived class.
 */
using AlneDex.Mvc.Community.SupportData.Models;
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    [Serializable]
    public abstract class CompanyBranchItemModelCollectionGenerated : NodeBase<CompanyBranchItemModel>
    {
		protected CompanyBranchItemModelCollectionGenerated() { }
    }
}
