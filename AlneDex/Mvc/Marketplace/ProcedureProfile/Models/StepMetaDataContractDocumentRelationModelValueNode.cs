// Stand-in for the product's own code: a node of the model tree holding a StepMetaDataContractDocumentRelationModel.
namespace AlneDex.Mvc.Marketplace.ProcedureProfile.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class StepMetaDataContractDocumentRelationModelValueNode : MVCModelValueNodeBase<StepMetaDataContractDocumentRelationModel>
    {
        public StepMetaDataContractDocumentRelationModelValueNode()
        {
        }

        public StepMetaDataContractDocumentRelationModelValueNode(StepMetaDataContractDocumentRelationModel value)
            : base(value)
        {
        }
    }
}
