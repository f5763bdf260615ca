// Stand-in for the product's own code: a node of the model tree holding a OperationModel.
namespace AlneDex.Mvc.Marketplace.Operations.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class OperationModelValueNode : MVCModelValueNodeBase<OperationModel>
    {
        public OperationModelValueNode()
        {
        }

        public OperationModelValueNode(OperationModel value)
            : base(value)
        {
        }
    }
}
