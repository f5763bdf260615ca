// Stand-in for the product's own code: the marketplace comparative evaluation item helper, as the screens' models hold it (part 024).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;

    [Serializable]
    public class ComparativeEvaluationItemHelperModel : Generated.ComparativeEvaluationItemHelperModelGenerated
    {
    }
}
