// Stand-in for the product's own code (not in the first commit): the view model of the lots' values that the procedure request's page
// script posts (JSON) for the lots whose base or minimum price the user changed, keyed by the lot's id.
namespace AlneDex.BLTemplate.Mvc.DataSheet.Models
{
    using System;
    using System.Collections.Generic;

    [Serializable]
    public class LotValuesViewModel : Fenlalio.CommonLibrary.MvcLib.Models.MVCViewModelBase
    {
        // The lots' base prices, by lot id.
        public Dictionary<long, decimal> DictionaryLotBasePriceValues { get; set; }

        // The lots' minimum prices, by lot id.
        public Dictionary<long, decimal> DictionaryLotMinimumPriceValues { get; set; }
    }
}
