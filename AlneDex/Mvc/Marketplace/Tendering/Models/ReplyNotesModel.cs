// Stand-in for the product's own code: the notes of a reply envelope, a question of the data sheet manager (part 024's reply envelope
// includes its editor on the question).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using AlneDex.Mvc.Marketplace.TenderingSupport.Models;

    // A business item outline (its question in its base).
    [Serializable]
    public class ReplyNotesModel : BusinessItemOutlineModel
    {
    }
}
