// Stand-in for the product's own code: a node of the model tree holding a ReplyAnalysisWidgetSearchQueryResultSetModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class ReplyAnalysisWidgetSearchQueryResultSetModelValueNode : MVCModelValueNodeBase<ReplyAnalysisWidgetSearchQueryResultSetModel>
    {
        public ReplyAnalysisWidgetSearchQueryResultSetModelValueNode()
        {
        }

        public ReplyAnalysisWidgetSearchQueryResultSetModelValueNode(ReplyAnalysisWidgetSearchQueryResultSetModel value)
            : base(value)
        {
        }

        // The held reply's identifiers, name and state (none while the node holds none): part 024's buyer dossier work area reads them through the node.
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode UniqueIdentifier
        {
            get { return Value == null ? null : Value.UniqueIdentifier; }
        }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode RequestUniqueIdentifier
        {
            get { return Value == null ? null : Value.RequestUniqueIdentifier; }
        }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Name
        {
            get { return Value == null ? null : Value.Name; }
        }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode State
        {
            get { return Value == null ? null : Value.State; }
        }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode StateLabel
        {
            get { return Value == null ? null : Value.StateLabel; }
        }
    }
}
