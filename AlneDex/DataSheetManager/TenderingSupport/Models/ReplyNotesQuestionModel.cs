// Plain stand-in of the missing data sheet manager's Tendering support: the question of a reply's notes (the engine's question, which
// no part holds: its content is the engine's, not rebuilt).
namespace AlneDex.DataSheetManager.TenderingSupport.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class ReplyNotesQuestionModel : MVCEntityModelBase
    {
        public ReplyNotesQuestionModel()
        {
            AddChildNode(PimId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode());
        }

        // The question's identifier in the data sheet manager (part 024's reply edits match the questions they load by it).
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode PimId { get; set; }
    }
}
