// Stand-in for the product's own code: a node of the model tree holding an MathFunctionSearchQueryParametersModel.
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class MathFunctionSearchQueryParametersModelValueNode : MVCModelValueNodeBase<MathFunctionSearchQueryParametersModel>
    {
        public MathFunctionSearchQueryParametersModelValueNode()
        {
        }

        public MathFunctionSearchQueryParametersModelValueNode(MathFunctionSearchQueryParametersModel value)
            : base(value)
        {
        }
    }
}
