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
        }

        public StringValueNode UniqueIdentifier { get; set; }

        // Why the procedure is chosen, when choosing it needs a justification (AddJustification) before it is ready to select.
        public StringValueNode Justification { get; set; }

        public BooleanValueNode AddJustification { get; set; }

        public BooleanValueNode ReadyToSelect { get; set; }
    }
}
