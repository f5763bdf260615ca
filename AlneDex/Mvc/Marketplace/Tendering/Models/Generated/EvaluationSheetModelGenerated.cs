// Stand-in for the product's own code: the generated base of the evaluation sheet model, holding the members that part 024's
// evaluation sheet edit reads through this type (the sheet's reference, required; its name, identifiers, states, whether it has
// several winners (a tab a lot) and its items); the sheet is the edit's procedure document.
namespace AlneDex.Mvc.Marketplace.Tendering.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class EvaluationSheetModelGenerated : MVCEntityModelBase, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.IProcedureDocumentModel
    {
        protected EvaluationSheetModelGenerated()
        {
            AddChildNode(Reference = new StringValueNode());
            AddChildNode(Name = new StringValueNode());
            AddChildNode(UniqueIdentifier = new StringValueNode());
            AddChildNode(PPI = new StringValueNode());
            AddChildNode(SerialNumber = new StringValueNode());
            AddChildNode(RequestUniqueIdentifier = new StringValueNode());
            AddChildNode(BuyerDossierUniqueIdentifier = new StringValueNode());
            AddChildNode(BaseState = new EvaluationSheetBaseStateValueNode());
            AddChildNode(State = new StringValueNode());
            AddChildNode(StateLabel = new StringValueNode());
            AddChildNode(HasMultipleWinners = new BooleanValueNode());
            AddChildNode(Items = new EvaluationSheetItemModelValueNodeCollectionValueNode());
        }

        // The sheet's reference.
        public StringValueNode Reference { get; set; }

        public StringValueNode Name { get; set; }

        public StringValueNode UniqueIdentifier { get; set; }

        // The procedure's process number, serial number, request and buyer dossier.
        public StringValueNode PPI { get; set; }

        public StringValueNode SerialNumber { get; set; }

        public StringValueNode RequestUniqueIdentifier { get; set; }

        public StringValueNode BuyerDossierUniqueIdentifier { get; set; }

        public EvaluationSheetBaseStateValueNode BaseState { get; set; }

        // The state of the procedure profile's step and its label.
        public StringValueNode State { get; set; }

        public StringValueNode StateLabel { get; set; }

        // A sheet with several winners has an item a lot.
        public BooleanValueNode HasMultipleWinners { get; set; }

        public EvaluationSheetItemModelValueNodeCollectionValueNode Items { get; set; }
    }
}
