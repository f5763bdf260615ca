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

        // The reply's proposal kind, reference, opportunity dossier and envelopes, read on its node (part 024's procedure reply edit
        // reads them so when it goes back and when an envelope changes).
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode IsExternalProposal => Value?.IsExternalProposal;

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode IsCounterProposal => Value?.IsCounterProposal;

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Reference => Value?.Reference;

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode OpportunityDossierUniqueIdentifier => Value?.OpportunityDossierUniqueIdentifier;

        public ReplyEnvelopeModelValueNodeCollectionValueNode ReplyEnvelopes => Value?.ReplyEnvelopes;
    }
}
