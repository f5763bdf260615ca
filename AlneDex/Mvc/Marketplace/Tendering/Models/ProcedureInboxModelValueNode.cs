// Stand-in for the product's own code: a node of the model tree holding a ProcedureInboxModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class ProcedureInboxModelValueNode : MVCModelValueNodeBase<ProcedureInboxModel>
    {
        public ProcedureInboxModelValueNode()
        {
        }

        public ProcedureInboxModelValueNode(ProcedureInboxModel value)
            : base(value)
        {
        }
    }
}
