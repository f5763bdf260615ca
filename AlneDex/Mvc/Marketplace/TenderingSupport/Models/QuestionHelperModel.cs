// Stand-in for the product's own code: the marketplace question helper (a question that an evaluation criterion can rest on), as the evaluation configuration edit's model holds it (part 024).
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class QuestionHelperModel : MVCEntityModelBase
    {
    }
}
