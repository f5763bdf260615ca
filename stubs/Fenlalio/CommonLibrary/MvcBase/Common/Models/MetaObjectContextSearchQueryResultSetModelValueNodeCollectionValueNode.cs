// Stand-in for the maker's framework: a node of the model tree holding the meta object contexts a search found.
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class MetaObjectContextSearchQueryResultSetModelValueNodeCollectionValueNode : MVCModelValueNodeCollectionBase<MetaObjectContextSearchQueryResultSetModelValueNode, MetaObjectContextSearchQueryResultSetModel>
    {
    }
}
