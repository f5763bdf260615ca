// Stand-in for the maker's framework: a currency of the reference data, as a screen's model holds it.
namespace Fenlalio.ReferenceData.Mvc.Core.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class CurrencyRefDataModel : MVCEntityModelBase
    {
        // The currency's code (its id in the reference data) and the text shown for it.
        public StringValueNode Code { get; set; } = new StringValueNode();

        public StringValueNode Description { get; set; } = new StringValueNode();
    }
}
