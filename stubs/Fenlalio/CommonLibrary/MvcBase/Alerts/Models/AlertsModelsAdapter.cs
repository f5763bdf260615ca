// Stand-in for the maker's framework: the alerts models adapter (the alert groups a search found, from their data contracts into a
// screen's list).
namespace Fenlalio.CommonLibrary.MvcBase.Alerts.Models
{
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.Services.Contracts.Alerts;
    using Fenlalio.CommonLibrary.SOA;

    public static class AlertsModelsAdapter
    {
        /// <summary>The groups found added to the list (a new one when none is given), each with its identifier and name; the list
        /// as given when none is found.</summary>
        public static NodeBase<AlertGroupSearchQueryResultSetModelValueNode> Transform(NodeBase<AlertGroupSearchQueryResultSetModelValueNode> list, CustomListDataContract<AlertGroupSearchQueryResultSetDataContract> dcs)
        {
            if (dcs == null || dcs.Items == null || dcs.Count == 0)
            {
                return list;
            }
            list = list ?? new NodeBase<AlertGroupSearchQueryResultSetModelValueNode>();
            list.HasMoreChildNodes = dcs.HasMoreEntities;
            foreach (AlertGroupSearchQueryResultSetDataContract dc in dcs.Items)
            {
                var model = new AlertGroupSearchQueryResultSetModel();
                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.UniqueIdentifier.OriginalValue = dc.UniqueIdentifier;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = dc.Name;
                list.AddChildNode(new AlertGroupSearchQueryResultSetModelValueNode(model));
            }
            return list;
        }
    }
}
