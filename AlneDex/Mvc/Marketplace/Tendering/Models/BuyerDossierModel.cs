// Stand-in for the product's own code: the marketplace buyer dossier, as the screens' models hold it (part 024): a procedure document (the procedure inbox names it so to the engine's runtime), with its identifier;
// its other members in its generated base.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class BuyerDossierModel : Generated.BuyerDossierModelGenerated, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.IProcedureDocumentModel, IDossierModel
    {
        public BuyerDossierModel()
        {
            WithProposalsPresentationPhase = new BooleanValueNode();
            AddChildNode(WithProposalsPresentationPhase);
            Description = new StringValueNode();
            AddChildNode(Description);
            IsRelatedToBuyerDossier = new BooleanValueNode();
            AddChildNode(IsRelatedToBuyerDossier);
            AcquisitionFromAnnualPurchasingPlan = new BooleanValueNode();
            AddChildNode(AcquisitionFromAnnualPurchasingPlan);
            AddChildNode(ActualPhase = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode());
            AddChildNode(AwardedCompanyName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode());
            AddChildNode(ContractEndDate = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode());
            AddChildNode(AnnualPurchasingPlanYear = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode());
            AddChildNode(AutomaticallyRelated = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode());
        }

        public BooleanValueNode WithProposalsPresentationPhase { get; set; }

        public StringValueNode Description { get; set; }

        // Whether the dossier is related to another buyer dossier (chosen in the related dossier selection).
        public BooleanValueNode IsRelatedToBuyerDossier { get; set; }

        // Whether the dossier's acquisitions come from the annual purchasing plan (the procedure cancelation before publication is
        // opened with it).
        public BooleanValueNode AcquisitionFromAnnualPurchasingPlan { get; set; }

        // Members part 024's procedure edit reads, typed as the members of its data contract or as the same members of the other models.
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ActualPhase { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode AwardedCompanyName { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode ContractEndDate { get; set; }

        // Members part 024's procedure edit reads, typed as it uses them.
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode AnnualPurchasingPlanYear { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode AutomaticallyRelated { get; set; }
    }
}
