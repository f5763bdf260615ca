// Stand-in for the maker's framework: a horizontal timeline, as the screens' models hold it (part 024's buyer work area). No member is named by its callers yet.
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class HorizontalTimelineModel : MVCEntityModelBase
    {
    }
}
