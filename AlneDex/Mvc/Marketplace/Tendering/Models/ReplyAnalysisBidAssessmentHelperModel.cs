// Stand-in for the product's own code: the marketplace bid assessment helper of a reply analysis, as the procedure assessment edit's model (part 024) holds it.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class ReplyAnalysisBidAssessmentHelperModel : MVCEntityModelBase
    {
    }
}
