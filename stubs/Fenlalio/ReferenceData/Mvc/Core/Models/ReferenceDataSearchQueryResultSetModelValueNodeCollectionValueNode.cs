// Stand-in for the maker's framework: a node of the model tree holding the reference data entries a search found.
namespace Fenlalio.ReferenceData.Mvc.Core.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class ReferenceDataSearchQueryResultSetModelValueNodeCollectionValueNode : MVCModelValueNodeCollectionBase<ReferenceDataSearchQueryResultSetModelValueNode, ReferenceDataSearchQueryResultSetModel>
    {
    }
}
