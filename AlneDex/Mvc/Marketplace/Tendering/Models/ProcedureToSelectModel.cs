// Stand-in for the product's own code: a procedure that can be selected, as the screens' models hold it (part 024).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class ProcedureToSelectModel : MVCEntityModelBase
    {
        public ProcedureToSelectModel()
        {
            UniqueIdentifier = new StringValueNode();
            AddChildNode(UniqueIdentifier);
            Justification = new StringValueNode();
            AddChildNode(Justification);
            AddJustification = new BooleanValueNode();
            AddChildNode(AddJustification);
            ReadyToSelect = new BooleanValueNode();
            AddChildNode(ReadyToSelect);
            Description = new StringValueNode();
            AddChildNode(Description);
            HelpMessage = new StringValueNode();
            AddChildNode(HelpMessage);
            WarningMessages = new StringValueNode();
            AddChildNode(WarningMessages);
            BlockerMessages = new StringValueNode();
            AddChildNode(BlockerMessages);
            EditRequest = new BooleanValueNode();
            AddChildNode(EditRequest);
            CatalogName = new StringValueNode();
            AddChildNode(CatalogName);
        }

        public StringValueNode UniqueIdentifier { get; set; }

        // Why the procedure is chosen, when choosing it needs a justification (AddJustification) before it is ready to select.
        public StringValueNode Justification { get; set; }

        public BooleanValueNode AddJustification { get; set; }

        public BooleanValueNode ReadyToSelect { get; set; }

        // The procedure's description and help, as the procedure choice's grids show them.
        public StringValueNode Description { get; set; }

        public StringValueNode HelpMessage { get; set; }

        // What choosing the procedure warns of (the choice shows them before it goes back to edit the request) and what blocks it
        // (the blocked procedures' grid).
        public StringValueNode WarningMessages { get; set; }

        public StringValueNode BlockerMessages { get; set; }

        // Whether the request must be edited before the procedure can be chosen (the row's edit request button shows then).
        public BooleanValueNode EditRequest { get; set; }

        // The name of the procedure profile's catalog, which the request switches to when the procedure is chosen.
        public StringValueNode CatalogName { get; set; }
    }
}
