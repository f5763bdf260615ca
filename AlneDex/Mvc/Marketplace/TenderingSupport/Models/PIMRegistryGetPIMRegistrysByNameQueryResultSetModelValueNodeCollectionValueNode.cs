// Stand-in for the product's own code: a node of the model tree holding a list of PIMRegistryGetPIMRegistrysByNameQueryResultSetModel nodes.
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class PIMRegistryGetPIMRegistrysByNameQueryResultSetModelValueNodeCollectionValueNode : MVCModelValueNodeCollectionBase<PIMRegistryGetPIMRegistrysByNameQueryResultSetModelValueNode, PIMRegistryGetPIMRegistrysByNameQueryResultSetModel>
    {
    }
}
