// Stand-in for the product's own code: a node of the model tree holding a list of StepMetaDataRegionModel nodes (a step's regions).
namespace AlneDex.Mvc.Marketplace.ProcedureProfile.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class StepMetaDataRegionModelValueNodeCollectionValueNode : MVCModelValueNodeCollectionBase<StepMetaDataRegionModelValueNode, StepMetaDataRegionModel>
    {
    }
}
