// Stand-in for the maker's framework: a node of the model tree holding a list of QueryResultColumnModel nodes.
namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class QueryResultColumnModelValueNodeCollectionValueNode : MVCModelValueNodeCollectionBase<QueryResultColumnModelValueNode, QueryResultColumnModel>
    {
    }
}
