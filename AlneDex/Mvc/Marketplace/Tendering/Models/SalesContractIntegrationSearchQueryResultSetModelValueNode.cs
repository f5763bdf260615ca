// Stand-in for the product's own code: a node of the model tree holding a SalesContractIntegrationSearchQueryResultSetModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class SalesContractIntegrationSearchQueryResultSetModelValueNode : MVCModelValueNodeBase<SalesContractIntegrationSearchQueryResultSetModel>
    {
        public SalesContractIntegrationSearchQueryResultSetModelValueNode()
        {
        }

        public SalesContractIntegrationSearchQueryResultSetModelValueNode(SalesContractIntegrationSearchQueryResultSetModel value)
            : base(value)
        {
        }
    }
}
