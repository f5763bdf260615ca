// Stand-in for the product's own code: a node of the model tree holding a list of NeedsSearchQueryResultSetModel nodes.
namespace AlneDex.Mvc.Marketplace.App.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class NeedsSearchQueryResultSetModelValueNodeCollectionValueNode : MVCModelValueNodeCollectionBase<NeedsSearchQueryResultSetModelValueNode, NeedsSearchQueryResultSetModel>
    {
    }
}
