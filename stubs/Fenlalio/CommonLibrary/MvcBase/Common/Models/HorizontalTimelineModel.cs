// Stand-in for the maker's framework: the model of the horizontal timeline that the work areas show (the opportunity work area's
// dialogs reset it as a new one).
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class HorizontalTimelineModel : MVCInstanceModelBase
    {
    }
}
