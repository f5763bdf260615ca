// Stand-in for the product's own code: the model of a price list question, as part 024's screens hold it. Its callers read no
// member of it.
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class PriceListQuestionModel : MVCEntityModelBase
    {
    }
}
