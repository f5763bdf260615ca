// Stand-in for the product's own code (part 027's CommonBusiness MVC helpers, not in the first commit): the sentence helper the
// generated screens write an element's sentence values with (its data-sentencevalues attribute).
namespace AlneDex.CommonBusiness.Mvc.Helpers
{
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Helpers;

    public class SentenceHelper
    {
        public static readonly SentenceHelper Instance = new SentenceHelper();

        // The sentence's values, in their order, as the attribute's value.
        public string ParseToSentenceValueAttributes(List<object> sentenceValues)
        {
            return JsonHelper.SerializeToHtmlAttribute(sentenceValues);
        }
    }
}
