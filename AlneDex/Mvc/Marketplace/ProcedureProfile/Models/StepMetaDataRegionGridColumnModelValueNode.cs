// Stand-in for the product's own code: a node of the model tree holding a StepMetaDataRegionGridColumnModel.
namespace AlneDex.Mvc.Marketplace.ProcedureProfile.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class StepMetaDataRegionGridColumnModelValueNode : MVCModelValueNodeBase<StepMetaDataRegionGridColumnModel>
    {
        public StepMetaDataRegionGridColumnModelValueNode()
        {
        }

        public StepMetaDataRegionGridColumnModelValueNode(StepMetaDataRegionGridColumnModel value)
            : base(value)
        {
        }
    }
}
