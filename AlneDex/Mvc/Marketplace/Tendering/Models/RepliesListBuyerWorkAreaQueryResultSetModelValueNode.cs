// Stand-in for the product's own code: a node of the model tree holding a RepliesListBuyerWorkAreaQueryResultSetModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class RepliesListBuyerWorkAreaQueryResultSetModelValueNode : MVCModelValueNodeBase<RepliesListBuyerWorkAreaQueryResultSetModel>
    {
        public RepliesListBuyerWorkAreaQueryResultSetModelValueNode()
        {
        }

        public RepliesListBuyerWorkAreaQueryResultSetModelValueNode(RepliesListBuyerWorkAreaQueryResultSetModel value)
            : base(value)
        {
        }
    }
}
