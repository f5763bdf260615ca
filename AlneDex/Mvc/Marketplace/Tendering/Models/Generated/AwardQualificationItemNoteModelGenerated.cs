// Stand-in for the product's own code: the generated base of a note of an award qualification item (part 024's award edit model and
// its notes and non-compliances dialog).
namespace AlneDex.Mvc.Marketplace.Tendering.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class AwardQualificationItemNoteModelGenerated : MVCEntityModelBase
    {
        protected AwardQualificationItemNoteModelGenerated()
        {
            Index = new Int32ValueNode();
            AddChildNode(Index);
            Content = new StringValueNode();
            AddChildNode(Content);
            EffectiveDateTime = new DateTimeValueNode();
            AddChildNode(EffectiveDateTime);
            RoleName = new StringValueNode();
            AddChildNode(RoleName);
            CanBeRemoved = new BooleanValueNode();
            AddChildNode(CanBeRemoved);
        }

        // The note's place in the item's list of notes (its row).
        public Int32ValueNode Index { get; set; }

        public StringValueNode Content { get; set; }

        // When the note was written.
        public DateTimeValueNode EffectiveDateTime { get; set; }

        // The role of the note's author in the procedure.
        public StringValueNode RoleName { get; set; }

        // Whether the signed-in user may remove it (the author, while the award is open).
        public BooleanValueNode CanBeRemoved { get; set; }
    }
}
