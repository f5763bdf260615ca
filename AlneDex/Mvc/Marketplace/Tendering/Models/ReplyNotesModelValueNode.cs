// Stand-in for the product's own code: the value node of a reply envelope's notes.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class ReplyNotesModelValueNode : MVCModelValueNodeBase<ReplyNotesModel>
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
