// Stand-in for the maker's framework: an alert group found by the alerts search, as a screen's model lists it (its members are read by
// no screen in the build).
namespace Fenlalio.CommonLibrary.MvcBase.Alerts.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class AlertGroupSearchQueryResultSetModel : MVCModelBase
    {
    }
}
