/*
 * Abstract base for a value node over one display model; the parameterless constructor relies on
 * the base's parameterless constructor, while the other passes the model to the
 * MVCModelValueNodeBase constructor.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System;
using AlneDex.Mvc.Community.Credits.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
namespace AlneDex.Mvc.Community.Credits.Models.Generated
{
    [Serializable]
    public abstract class CreditPackDisplayModelValueNodeGenerated : MVCModelValueNodeBase<CreditPackDisplayModel>
    {
        public CreditPackDisplayModelValueNodeGenerated() { }
        public CreditPackDisplayModelValueNodeGenerated(CreditPackDisplayModel value) : base(value) { }
    }
}
