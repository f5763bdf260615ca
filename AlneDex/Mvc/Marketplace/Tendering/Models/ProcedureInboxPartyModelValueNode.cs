// Stand-in for the product's own code: a node of the model tree holding a ProcedureInboxPartyModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class ProcedureInboxPartyModelValueNode : MVCModelValueNodeBase<ProcedureInboxPartyModel>
    {
        public ProcedureInboxPartyModelValueNode()
        {
        }

        public ProcedureInboxPartyModelValueNode(ProcedureInboxPartyModel value)
            : base(value)
        {
        }
    }
}
