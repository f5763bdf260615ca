// Stand-in for the maker's framework: a node of the model tree holding an alert group (AlertGroupSearchQueryResultSetModel).
namespace Fenlalio.CommonLibrary.MvcBase.Alerts.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class AlertGroupSearchQueryResultSetModelValueNode : MVCModelValueNodeBase<AlertGroupSearchQueryResultSetModel>
    {
        public AlertGroupSearchQueryResultSetModelValueNode()
        {
        }

        public AlertGroupSearchQueryResultSetModelValueNode(AlertGroupSearchQueryResultSetModel value)
            : base(value)
        {
        }
    }
}
