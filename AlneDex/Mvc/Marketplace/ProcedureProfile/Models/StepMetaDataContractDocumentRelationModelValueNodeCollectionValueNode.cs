// Stand-in for the product's own code: a node of the model tree holding a list of StepMetaDataContractDocumentRelationModel nodes.
namespace AlneDex.Mvc.Marketplace.ProcedureProfile.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class StepMetaDataContractDocumentRelationModelValueNodeCollectionValueNode : MVCModelValueNodeCollectionBase<StepMetaDataContractDocumentRelationModelValueNode, StepMetaDataContractDocumentRelationModel>
    {
    }
}
