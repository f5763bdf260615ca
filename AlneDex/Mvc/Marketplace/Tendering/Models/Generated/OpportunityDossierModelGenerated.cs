// Stand-in for the product's own code: the generated base of an opportunity dossier (a supplier's dossier of a contract notice), as
// part 024's dossier widgets read it.
namespace AlneDex.Mvc.Marketplace.Tendering.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class OpportunityDossierModelGenerated : MVCEntityModelBase
    {
        protected OpportunityDossierModelGenerated()
        {
            UniqueIdentifier = new StringValueNode();
            AddChildNode(UniqueIdentifier);
            PPI = new StringValueNode();
            AddChildNode(PPI);
            Name = new StringValueNode();
            AddChildNode(Name);
            InterestState = new AlneDex.Mvc.Marketplace.ProcedureProfile.Models.RelatedPPIStateValueNode();
            AddChildNode(InterestState);
            Reference = new StringValueNode();
            AddChildNode(Reference);
            Description = new StringValueNode();
            AddChildNode(Description);
            OwnerCompanyCode = new StringValueNode();
            AddChildNode(OwnerCompanyCode);
        }

        public StringValueNode UniqueIdentifier { get; set; }

        // The supplier's procedure profile instance of the dossier.
        public StringValueNode PPI { get; set; }

        public StringValueNode Name { get; set; }

        // The supplier's interest in the dossier's procedure (the state of its procedure profile instance).
        public AlneDex.Mvc.Marketplace.ProcedureProfile.Models.RelatedPPIStateValueNode InterestState { get; set; }

        // The dossier's reference (the opportunity work area's model requires it).
        public StringValueNode Reference { get; set; }

        // Its description and the code of the company that owns it (the main information dialog changes the first and tells the
        // replying company apart from the owner by the second).
        public StringValueNode Description { get; set; }

        public StringValueNode OwnerCompanyCode { get; set; }
    }
}
