// Stand-in for the product's own code: the marketplace reply evaluation item input, as the screens' models hold it (part 024).
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class ReplyEvaluationItemInputModel : MVCEntityModelBase
    {
    }
}
