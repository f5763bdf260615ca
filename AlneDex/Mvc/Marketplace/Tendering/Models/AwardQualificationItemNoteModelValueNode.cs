// Stand-in for the product's own code: a node of the model tree holding a AwardQualificationItemNoteModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class AwardQualificationItemNoteModelValueNode : MVCModelValueNodeBase<AwardQualificationItemNoteModel>
    {
        public AwardQualificationItemNoteModelValueNode()
        {
        }

        public AwardQualificationItemNoteModelValueNode(AwardQualificationItemNoteModel value)
            : base(value)
        {
        }
    }
}
