// Stand-in for the maker's framework: an alert group found by the alerts search, as a screen's model lists it (its unique identifier,
// which a screen's selection posts, and its name).
namespace Fenlalio.CommonLibrary.MvcBase.Alerts.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class AlertGroupSearchQueryResultSetModel : MVCModelBase
    {
        public AlertGroupSearchQueryResultSetModel()
        {
            AddChildNode(UniqueIdentifier);
            AddChildNode(Name);
        }

        public StringValueNode UniqueIdentifier { get; } = new StringValueNode();

        public StringValueNode Name { get; } = new StringValueNode();
    }
}
