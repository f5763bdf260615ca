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

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode UniqueIdentifier
        {
            get { return Value == null ? null : Value.UniqueIdentifier; }
        }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode OriginatorPartyName
        {
            get { return Value == null ? null : Value.OriginatorPartyName; }
        }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Reference
        {
            get { return Value == null ? null : Value.Reference; }
        }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode StateLabel
        {
            get { return Value == null ? null : Value.StateLabel; }
        }

        // The total value itself (none while the node holds no row or the row no value).
        public decimal? TotalValue
        {
            get { return Value == null ? null : Value.TotalValue.Value; }
        }
    }
}
