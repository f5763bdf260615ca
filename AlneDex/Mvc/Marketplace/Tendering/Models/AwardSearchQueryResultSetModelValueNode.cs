// Stand-in for the product's own code: a node of the model tree holding a AwardSearchQueryResultSetModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class AwardSearchQueryResultSetModelValueNode : MVCModelValueNodeBase<AwardSearchQueryResultSetModel>
    {
        public AwardSearchQueryResultSetModelValueNode()
        {
        }

        public AwardSearchQueryResultSetModelValueNode(AwardSearchQueryResultSetModel value)
            : base(value)
        {
        }
    }
}
