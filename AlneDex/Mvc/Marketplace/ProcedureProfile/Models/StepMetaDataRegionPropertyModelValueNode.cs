// Stand-in for the product's own code: a node of the model tree holding a StepMetaDataRegionPropertyModel.
namespace AlneDex.Mvc.Marketplace.ProcedureProfile.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class StepMetaDataRegionPropertyModelValueNode : MVCModelValueNodeBase<StepMetaDataRegionPropertyModel>
    {
        public StepMetaDataRegionPropertyModelValueNode()
        {
        }

        public StepMetaDataRegionPropertyModelValueNode(StepMetaDataRegionPropertyModel value)
            : base(value)
        {
        }
    }
}
