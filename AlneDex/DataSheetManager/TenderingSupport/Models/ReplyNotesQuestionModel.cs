// Plain stand-in of the missing data sheet manager's Tendering support: the question of a reply's notes (the engine's question, which
// no part holds: its content is the engine's, not rebuilt).
namespace AlneDex.DataSheetManager.TenderingSupport.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class ReplyNotesQuestionModel : MVCEntityModelBase
    {
    }
}
