// Stand-in for the product's own generated code: the generated base of a supplier's negotiation reply (part 024's negotiation reply
// edit reads its identifier and its opportunity dossier's through this base; a stored entity, with its id).
namespace AlneDex.Mvc.Marketplace.Tendering.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class NegotiationReplyModelGenerated : MVCEntityModelBase
    {
        protected NegotiationReplyModelGenerated()
        {
            UniqueIdentifier = new StringValueNode();
            AddChildNode(UniqueIdentifier);
            PPI = new StringValueNode();
            AddChildNode(PPI);
            OpportunityDossierUniqueIdentifier = new StringValueNode();
            AddChildNode(OpportunityDossierUniqueIdentifier);
        }

        // The negotiation reply's identifier (the reply envelope sends it with its negotiation documents).
        public StringValueNode UniqueIdentifier { get; set; }

        // The procedure profile instance the reply belongs to.
        public StringValueNode PPI { get; set; }

        // The supplier's opportunity dossier the reply is in.
        public StringValueNode OpportunityDossierUniqueIdentifier { get; set; }
    }
}
