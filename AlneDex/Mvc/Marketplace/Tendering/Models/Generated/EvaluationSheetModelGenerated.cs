// Stand-in for the product's own code: the generated base of the evaluation sheet model, holding the members that part 024's
// evaluation sheet edit model reads through this type (the sheet's reference, required).
namespace AlneDex.Mvc.Marketplace.Tendering.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class EvaluationSheetModelGenerated : MVCEntityModelBase
    {
        protected EvaluationSheetModelGenerated()
        {
            AddChildNode(Reference = new StringValueNode());
        }

        // The sheet's reference.
        public StringValueNode Reference { get; set; }
    }
}
