// Stand-in for the product's own code: a node of the model tree holding a ProcedureReplyModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class ProcedureReplyModelValueNode : MVCModelValueNodeBase<ProcedureReplyModel>
    {
        public ProcedureReplyModelValueNode()
        {
        }

        public ProcedureReplyModelValueNode(ProcedureReplyModel value)
            : base(value)
        {
        }
    }
}
