// Stand-in for the maker's framework: the bubble chart of a screen, as part 024's buyer work area grids model holds it (no member is read yet).
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class BubbleChartModel : MVCEntityModelBase
    {
    }
}
