// Stand-in for the product's own code: a node of the model tree holding a SalesContractIntegrationSearchQueryParametersModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class SalesContractIntegrationSearchQueryParametersModelValueNode : MVCModelValueNodeBase<SalesContractIntegrationSearchQueryParametersModel>
    {
        public SalesContractIntegrationSearchQueryParametersModelValueNode()
        {
        }

        public SalesContractIntegrationSearchQueryParametersModelValueNode(SalesContractIntegrationSearchQueryParametersModel value)
            : base(value)
        {
        }
    }
}
