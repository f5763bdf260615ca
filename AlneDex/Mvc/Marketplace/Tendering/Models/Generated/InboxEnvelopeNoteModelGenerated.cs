// Stand-in for the product's own code: the generated base of the marketplace inbox envelope note (part 024's inbox model; the award edit's
// notes and non-compliances dialog casts the envelope's notes to it).
namespace AlneDex.Mvc.Marketplace.Tendering.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class InboxEnvelopeNoteModelGenerated : MVCEntityModelBase
    {
        protected InboxEnvelopeNoteModelGenerated()
        {
            Index = new Int32ValueNode();
            AddChildNode(Index);
            InboxEnvelopeNotesId = new Int64ValueNode();
            AddChildNode(InboxEnvelopeNotesId);
            Content = new StringValueNode();
            AddChildNode(Content);
            EffectiveDateTime = new DateTimeValueNode();
            AddChildNode(EffectiveDateTime);
            RoleName = new StringValueNode();
            AddChildNode(RoleName);
        }

        // The note's place in the envelope's list of notes (its row).
        public Int32ValueNode Index { get; set; }

        // The envelope the note is on.
        public Int64ValueNode InboxEnvelopeNotesId { get; set; }

        public StringValueNode Content { get; set; }

        // When the note was written.
        public DateTimeValueNode EffectiveDateTime { get; set; }

        // The role of the note's author in the procedure.
        public StringValueNode RoleName { get; set; }
    }
}
