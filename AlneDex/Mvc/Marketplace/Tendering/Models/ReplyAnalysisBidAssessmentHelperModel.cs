// Stand-in for the product's own code: the marketplace bid assessment helper of a reply analysis, as the procedure assessment edit's model (part 024) holds it; its members are in its generated base.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;

    [Serializable]
    public class ReplyAnalysisBidAssessmentHelperModel : ReplyAnalysisBidAssessmentHelperModelGenerated
    {
    }
}
