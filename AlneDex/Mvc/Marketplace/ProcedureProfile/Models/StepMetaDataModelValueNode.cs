// Stand-in for the product's own code: a node of the model tree holding a StepMetaDataModel.
namespace AlneDex.Mvc.Marketplace.ProcedureProfile.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class StepMetaDataModelValueNode : StepMetaDataModelValueNodeGenerated
    {
        public StepMetaDataModelValueNode()
        {
        }

        public StepMetaDataModelValueNode(StepMetaDataModel value)
            : base(value)
        {
        }

        // The node as the step it holds (part 024's procedure edit lists its dossier's step node among steps).
        public static implicit operator StepMetaDataModel(StepMetaDataModelValueNode node) => node?.Value;
    }
}
