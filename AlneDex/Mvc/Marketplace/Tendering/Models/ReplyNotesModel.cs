// Stand-in for the product's own code: the notes of a reply envelope, a question of the data sheet manager (part 024's reply envelope
// includes its editor on the question).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using AlneDex.DataSheetManager.TenderingSupport.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class ReplyNotesModel : MVCEntityModelBase
    {
        public ReplyNotesModel()
        {
            AddChildNode(Question = new ReplyNotesQuestionModelValueNode(new ReplyNotesQuestionModel()));
        }

        public ReplyNotesQuestionModelValueNode Question { get; set; }
    }
}
