// Stand-in for the maker's framework: a currency of the reference data, as a screen's model holds it.
namespace Fenlalio.ReferenceData.Mvc.Core.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class CurrencyRefDataModel : MVCEntityModelBase
    {
    }
}
