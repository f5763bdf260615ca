// Stand-in for the product's own code: a node of the model tree holding a list of StepMetaDataRegionGridColumnModel nodes.
namespace AlneDex.Mvc.Marketplace.ProcedureProfile.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class StepMetaDataRegionGridColumnModelValueNodeCollectionValueNode : MVCModelValueNodeCollectionBase<StepMetaDataRegionGridColumnModelValueNode, StepMetaDataRegionGridColumnModel>
    {
    }
}
