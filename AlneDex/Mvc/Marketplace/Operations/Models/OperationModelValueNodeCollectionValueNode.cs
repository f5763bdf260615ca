// Stand-in for the product's own code: a node of the model tree holding a list of OperationModel nodes.
namespace AlneDex.Mvc.Marketplace.Operations.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class OperationModelValueNodeCollectionValueNode : MVCModelValueNodeCollectionBase<OperationModelValueNode, OperationModel>
    {
    }
}
