// Stand-in for the product's own code: a node of the model tree holding a list of CompanyRefSearchQueryQueryResultSetModel nodes.
namespace AlneDex.Mvc.Marketplace.References.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class CompanyRefSearchQueryQueryResultSetModelValueNodeCollectionValueNode : MVCModelValueNodeCollectionBase<CompanyRefSearchQueryQueryResultSetModelValueNode, CompanyRefSearchQueryQueryResultSetModel>
    {
    }
}
