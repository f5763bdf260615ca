// Stand-in for the maker's framework: a node of the model tree holding a list of alert groups.
namespace Fenlalio.CommonLibrary.MvcBase.Alerts.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class AlertGroupSearchQueryResultSetModelValueNodeCollectionValueNode : MVCModelValueNodeCollectionBase<AlertGroupSearchQueryResultSetModelValueNode, AlertGroupSearchQueryResultSetModel>
    {
    }
}
