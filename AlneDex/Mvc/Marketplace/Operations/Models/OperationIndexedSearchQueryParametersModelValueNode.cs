// Stand-in for the product's own code: a node of the model tree holding a OperationIndexedSearchQueryParametersModel.
namespace AlneDex.Mvc.Marketplace.Operations.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class OperationIndexedSearchQueryParametersModelValueNode : MVCModelValueNodeBase<OperationIndexedSearchQueryParametersModel>
    {
        public OperationIndexedSearchQueryParametersModelValueNode()
        {
        }

        public OperationIndexedSearchQueryParametersModelValueNode(OperationIndexedSearchQueryParametersModel value)
            : base(value)
        {
        }
    }
}
