// Stand-in for the product's own code (part 024's data sheet view models, in no file): the values of a questionnaire's price list
// lines that the page posts back as a client-side view model ("PriceListLineValues"). The data sheet manager that fills them is not
// rebuilt, so it declares no member.
namespace AlneDex.BLTemplate.Mvc.DataSheet.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class PriceListLineValuesViewModel : MVCViewModelBase
    {
    }
}
