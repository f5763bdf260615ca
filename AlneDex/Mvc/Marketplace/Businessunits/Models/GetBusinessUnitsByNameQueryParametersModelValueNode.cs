// Stand-in for the product's own code: a node of the model tree holding a GetBusinessUnitsByNameQueryParametersModel.
namespace AlneDex.Mvc.Marketplace.Businessunits.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class GetBusinessUnitsByNameQueryParametersModelValueNode : MVCModelValueNodeBase<GetBusinessUnitsByNameQueryParametersModel>
    {
        public GetBusinessUnitsByNameQueryParametersModelValueNode()
        {
        }

        public GetBusinessUnitsByNameQueryParametersModelValueNode(GetBusinessUnitsByNameQueryParametersModel value)
            : base(value)
        {
        }
    }
}
