// Stand-in for the maker's framework: a node of the model tree holding a list of QueryResultRowModel nodes.
namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class QueryResultRowModelValueNodeCollectionValueNode : MVCModelValueNodeCollectionBase<QueryResultRowModelValueNode, QueryResultRowModel>
    {
    }
}
