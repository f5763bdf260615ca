// Stand-in for the product's own code: the marketplace buyer dossier, as the screens' models hold it (part 024): the procedure profile
// instance (PPI) it belongs to; a procedure document (the procedure inbox names it so to the engine's runtime), with its identifier.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class BuyerDossierModel : MVCEntityModelBase, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.IProcedureDocumentModel
    {
        public BuyerDossierModel()
        {
            PPI = new StringValueNode();
            AddChildNode(PPI);
            UniqueIdentifier = new StringValueNode();
            AddChildNode(UniqueIdentifier);
            JustificationTypeOfContractCode = new StringValueNode();
            AddChildNode(JustificationTypeOfContractCode);
            WithProposalsPresentationPhase = new BooleanValueNode();
            AddChildNode(WithProposalsPresentationPhase);
            ContractLocationUniqueIdentifier = new StringValueNode();
            AddChildNode(ContractLocationUniqueIdentifier);
        }

        public StringValueNode PPI { get; set; }

        public StringValueNode UniqueIdentifier { get; set; }

        // The code of the justification of the type of contract (part 024's dossier helper reads its migration choice in it).
        public StringValueNode JustificationTypeOfContractCode { get; set; }

        public BooleanValueNode WithProposalsPresentationPhase { get; set; }

        // The location of the contract's place of delivery.
        public StringValueNode ContractLocationUniqueIdentifier { get; set; }
    }
}
