// Stand-in for the product's own code: a node of the model tree holding an WeightingModelSearchQueryParametersModel.
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class WeightingModelSearchQueryParametersModelValueNode : MVCModelValueNodeBase<WeightingModelSearchQueryParametersModel>
    {
        public WeightingModelSearchQueryParametersModelValueNode()
        {
        }

        public WeightingModelSearchQueryParametersModelValueNode(WeightingModelSearchQueryParametersModel value)
            : base(value)
        {
        }
    }
}
