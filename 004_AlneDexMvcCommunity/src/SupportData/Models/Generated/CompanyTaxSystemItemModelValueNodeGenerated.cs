/*
 * Abstract base that ties MVCEntityModelValueNodeBase to the tax system item model; both
 * constructors forward unchanged, the second passing the given model on.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    [Serializable]
    public abstract class CompanyTaxSystemItemModelValueNodeGenerated : MVCEntityModelValueNodeBase<CompanyTaxSystemItemModel>
    {
        public CompanyTaxSystemItemModelValueNodeGenerated() { }

        public CompanyTaxSystemItemModelValueNodeGenerated(CompanyTaxSystemItemModel value) : base(value) { }
    }
}
