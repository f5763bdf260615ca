// Stand-in for the product's own code: a node of the model tree holding a ProcedureReplyForReplyWidgetModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class ProcedureReplyForReplyWidgetModelValueNode : MVCModelValueNodeBase<ProcedureReplyForReplyWidgetModel>
    {
        public ProcedureReplyForReplyWidgetModelValueNode()
        {
        }

        public ProcedureReplyForReplyWidgetModelValueNode(ProcedureReplyForReplyWidgetModel value)
            : base(value)
        {
        }
    }
}
