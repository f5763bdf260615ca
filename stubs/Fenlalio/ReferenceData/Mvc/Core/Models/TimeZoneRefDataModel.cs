// Stand-in for the maker's framework: a TimeZone entry of the reference data, as a screen's model holds it.
namespace Fenlalio.ReferenceData.Mvc.Core.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class TimeZoneRefDataModel : MVCEntityModelBase
    {
    }
}
