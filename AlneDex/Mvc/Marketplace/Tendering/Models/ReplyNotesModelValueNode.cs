// Stand-in for the product's own code: the value node of a reply envelope's notes.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using AlneDex.Mvc.Marketplace.TenderingSupport.Models;

    // A business item outline's node (part 024's procedure reply edit reads the notes as one).
    [Serializable]
    public class ReplyNotesModelValueNode : BusinessItemOutlineModelValueNode
    {
        public ReplyNotesModelValueNode()
        {
        }

        public ReplyNotesModelValueNode(ReplyNotesModel value)
            : base(value)
        {
        }
    }
}
