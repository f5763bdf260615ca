// Stand-in for the product's own code: a note of an award qualification item, as part 024's award edit model holds it.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;

    [Serializable]
    public class AwardQualificationItemNoteModel : AwardQualificationItemNoteModelGenerated
    {
    }
}
