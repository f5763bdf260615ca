// Stand-in for the product's own code: a business item outline (a lot's outline in a questionnaire's division, which part 024's buyer
// catalogue edit gets back from the lot's save and hands to its questionnaire).
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models
{
    using System;
    using AlneDex.DataSheetManager.TenderingSupport.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class BusinessItemOutlineModel : MVCEntityModelBase
    {
        public BusinessItemOutlineModel()
        {
            AddChildNode(Question = new ReplyNotesQuestionModelValueNode(new ReplyNotesQuestionModel()));
        }

        // The data sheet question the outline holds (a reply envelope's notes are one: part 024's reply edits read it back by its
        // PimId).
        public ReplyNotesQuestionModelValueNode Question { get; set; }
    }
}
