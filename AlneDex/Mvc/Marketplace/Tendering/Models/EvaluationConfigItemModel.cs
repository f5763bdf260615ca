// Stand-in for the product's own code: the marketplace evaluation config item, as the screens' models hold it (part 024).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class EvaluationConfigItemModel : Generated.EvaluationConfigItemModelGenerated
    {
    }
}
