// Stand-in for the product's own code: a node of the model tree holding a list of StepMetaDataOptionModel nodes.
namespace AlneDex.Mvc.Marketplace.ProcedureProfile.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class StepMetaDataOptionModelValueNodeCollectionValueNode : MVCModelValueNodeCollectionBase<StepMetaDataOptionModelValueNode, StepMetaDataOptionModel>
    {
    }
}
