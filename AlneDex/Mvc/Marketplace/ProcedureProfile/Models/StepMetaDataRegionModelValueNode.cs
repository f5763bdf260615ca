// Stand-in for the product's own code: a node of the model tree holding a StepMetaDataRegionModel.
namespace AlneDex.Mvc.Marketplace.ProcedureProfile.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class StepMetaDataRegionModelValueNode : MVCModelValueNodeBase<StepMetaDataRegionModel>
    {
        public StepMetaDataRegionModelValueNode()
        {
        }

        public StepMetaDataRegionModelValueNode(StepMetaDataRegionModel value)
            : base(value)
        {
        }
    }
}
