// Plain stand-in of the missing data sheet manager's Tendering support: the value node of a reply's notes question.
namespace AlneDex.DataSheetManager.TenderingSupport.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class ReplyNotesQuestionModelValueNode : MVCModelValueNodeBase<ReplyNotesQuestionModel>
    {
        public ReplyNotesQuestionModelValueNode()
        {
        }

        public ReplyNotesQuestionModelValueNode(ReplyNotesQuestionModel value)
            : base(value)
        {
        }
    }
}
