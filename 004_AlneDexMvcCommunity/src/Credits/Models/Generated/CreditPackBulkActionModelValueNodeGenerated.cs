/*
 * Abstract base for a value node over one bulk-action model; the parameterless constructor relies
 * on the base's parameterless constructor, while the other passes the model to the
 * MVCModelValueNodeBase constructor.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System;
using AlneDex.Mvc.Community.Credits.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
namespace AlneDex.Mvc.Community.Credits.Models.Generated
{
    [Serializable]
    public abstract class CreditPackBulkActionModelValueNodeGenerated : MVCModelValueNodeBase<CreditPackBulkActionModel>
    {
        public CreditPackBulkActionModelValueNodeGenerated() { }
        public CreditPackBulkActionModelValueNodeGenerated(CreditPackBulkActionModel value) : base(value) { }
    }
}
