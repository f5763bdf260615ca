// Stand-in for the product's own code: a node of the model tree holding a StepMetaDataActionModel.
namespace AlneDex.Mvc.Marketplace.ProcedureProfile.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class StepMetaDataActionModelValueNode : MVCModelValueNodeBase<StepMetaDataActionModel>
    {
        public StepMetaDataActionModelValueNode()
        {
        }

        public StepMetaDataActionModelValueNode(StepMetaDataActionModel value)
            : base(value)
        {
        }
    }
}
