// Stand-in for the product's own code: a node of the model tree holding an OperationSupportSearchQueryParametersModel.
namespace AlneDex.Mvc.Marketplace.Operations.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class OperationSupportSearchQueryParametersModelValueNode : MVCModelValueNodeBase<OperationSupportSearchQueryParametersModel>
    {
        public OperationSupportSearchQueryParametersModelValueNode()
        {
        }

        public OperationSupportSearchQueryParametersModelValueNode(OperationSupportSearchQueryParametersModel value)
            : base(value)
        {
        }
    }
}
