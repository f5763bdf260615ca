// Stand-in for the maker's framework: a node of the model tree holding a ReferenceDataSearchQueryResultSetModel.
namespace Fenlalio.ReferenceData.Mvc.Core.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class ReferenceDataSearchQueryResultSetModelValueNode : MVCModelValueNodeBase<ReferenceDataSearchQueryResultSetModel>
    {
        public ReferenceDataSearchQueryResultSetModelValueNode()
        {
        }

        public ReferenceDataSearchQueryResultSetModelValueNode(ReferenceDataSearchQueryResultSetModel value)
            : base(value)
        {
        }
    }
}
