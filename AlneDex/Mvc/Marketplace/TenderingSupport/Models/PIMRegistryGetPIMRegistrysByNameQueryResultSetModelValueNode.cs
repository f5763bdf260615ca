// Stand-in for the product's own code: a node of the model tree holding a PIMRegistryGetPIMRegistrysByNameQueryResultSetModel.
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class PIMRegistryGetPIMRegistrysByNameQueryResultSetModelValueNode : MVCModelValueNodeBase<PIMRegistryGetPIMRegistrysByNameQueryResultSetModel>
    {
        public PIMRegistryGetPIMRegistrysByNameQueryResultSetModelValueNode()
        {
        }

        public PIMRegistryGetPIMRegistrysByNameQueryResultSetModelValueNode(PIMRegistryGetPIMRegistrysByNameQueryResultSetModel value)
            : base(value)
        {
        }
    }
}
