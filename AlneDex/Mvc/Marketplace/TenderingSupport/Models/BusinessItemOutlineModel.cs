// Stand-in for the product's own code: a business item outline (a lot's outline in a questionnaire's division, which part 024's buyer
// catalogue edit gets back from the lot's save and hands to its questionnaire).
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class BusinessItemOutlineModel : MVCEntityModelBase
    {
    }
}
