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
    

        // The reply's envelopes, kinds and references, read on its node (part 024's procedure reply edit).
        public ReplyEnvelopeModelValueNodeCollectionValueNode ReplyEnvelopes => Value?.ReplyEnvelopes;

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode IsExternalProposal => Value?.IsExternalProposal;

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode IsCounterProposal => Value?.IsCounterProposal;

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Reference => Value?.Reference;

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode OpportunityDossierUniqueIdentifier => Value?.OpportunityDossierUniqueIdentifier;
    }
}
