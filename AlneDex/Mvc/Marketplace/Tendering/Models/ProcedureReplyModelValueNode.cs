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

        // The reply's identifier, base state and contract notice version, read on its node (part 024's supplier's opportunity
        // dossier workspace reads them so when it lists the replies that may be amended).
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode UniqueIdentifier => Value?.UniqueIdentifier;

        public ReplyStateValueNode BaseState => Value?.BaseState;

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode ContractNoticeVersion => Value?.ContractNoticeVersion;
    }
}
