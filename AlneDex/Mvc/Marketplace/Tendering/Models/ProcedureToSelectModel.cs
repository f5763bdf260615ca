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
            AddChildNode(CatalogName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode());
            AddChildNode(Description = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode());
            AddChildNode(WarningMessages = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode());
            AddChildNode(HelpMessage = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode());
            AddChildNode(BlockerMessages = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode());
        }

        public StringValueNode UniqueIdentifier { get; set; }

        // Why the procedure is chosen, when choosing it needs a justification (AddJustification) before it is ready to select.
        public StringValueNode Justification { get; set; }

        public BooleanValueNode AddJustification { get; set; }

        public BooleanValueNode ReadyToSelect { get; set; }

        // Members part 024's procedure edit reads, typed as the members of its data contract or as the same members of the other models.
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CatalogName { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Description { get; set; }

        // Members part 024's procedure edit reads, typed as it uses them.
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode WarningMessages { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode HelpMessage { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode BlockerMessages { get; set; }
    }
}
