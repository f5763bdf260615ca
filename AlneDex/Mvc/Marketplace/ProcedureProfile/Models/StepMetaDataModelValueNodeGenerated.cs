// Stand-in for the product's own generated code: the base of a node of the model tree holding a StepMetaDataModel (the
// envelope configuration's fill sets the node's value through it).
namespace AlneDex.Mvc.Marketplace.ProcedureProfile.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public abstract class StepMetaDataModelValueNodeGenerated : MVCModelValueNodeBase<StepMetaDataModel>
    {
        protected StepMetaDataModelValueNodeGenerated()
        {
        }

        protected StepMetaDataModelValueNodeGenerated(StepMetaDataModel value)
            : base(value)
        {
        }
    }
}
