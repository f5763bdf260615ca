// The rule search's criteria and results put into their models, which the TSA rules management's init and search call: the criteria's
// and a result's transforms stand in the pieces that hold them (TsaproxyModelsAdapter.24.cs and .28.cs), which also transform the
// RFC 3161 time stamps and the plain rule search criteria, whose models' other pieces (and the TSA event and timestamp balance models
// they draw in) are out of the build; the results' list, which no piece holds, as the other lists are merged. A result already in the
// list (by its InternalUID) is refreshed in place, a new one appended; a criterion the contract leaves empty keeps the model's value.
namespace AlneDex.Mvc.Community.Tsaproxy.Models
{
    using System.Linq;
    using AlneDex.Services.Community.Contracts.Tsaproxy;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;

    public static partial class TsaproxyModelsAdapter
    {
        public static NodeBase<TSARuleIndexedSearchQueryResultSetModelValueNode> Transform(NodeBase<TSARuleIndexedSearchQueryResultSetModelValueNode> list, CustomListDataContract<TSARuleIndexedSearchQueryResultSetDataContract> dcs)
        {
            if (dcs == null || dcs.Count == 0)
                return list;
            list = list ?? new NodeBase<TSARuleIndexedSearchQueryResultSetModelValueNode>();
            list.HasMoreChildNodes = dcs.HasMoreEntities;
            var models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
            foreach (var dc in dcs.Items)
            {
                TSARuleIndexedSearchQueryResultSetModel model;
                if (models.TryGetValue(dc.InternalUID, out model))
                {
                    Transform(model, dc);
                    continue;
                }
                model = Transform((TSARuleIndexedSearchQueryResultSetModel)null, dc);
                list.AddChildNode(new TSARuleIndexedSearchQueryResultSetModelValueNode(model));
                models.Add(dc.InternalUID, model);
            }
            return list;
        }

        public static TSARuleIndexedSearchQueryResultSetModel Transform(TSARuleIndexedSearchQueryResultSetModel model, TSARuleIndexedSearchQueryResultSetDataContract dc)
        {
            if (dc == null)
                return model;
            model = model ?? new TSARuleIndexedSearchQueryResultSetModel();
            model.InternalUID = dc.InternalUID;
            model.Id.OriginalValue = model.Id.Value = dc.Id;
            model.Name.OriginalValue = model.Name.Value = dc.Name;
            model.Provider.OriginalValue = model.Provider.Value = dc.Provider;
            model.State.OriginalValue = model.State.Value = dc.State;
            return model;
        }

        public static TSARuleIndexedSearchQueryParametersModel Transform(TSARuleIndexedSearchQueryParametersModel model, TSARuleIndexedSearchQueryParametersDataContract dc)
        {
            if (dc == null)
                return model;
            model = model ?? new TSARuleIndexedSearchQueryParametersModel();
            model.InternalUID = dc.InternalUID;
            if (dc.Name != null) model.Name.OriginalValue = model.Name.Value = dc.Name;
            if (dc.Provider != null) model.Provider.OriginalValue = model.Provider.Value = dc.Provider;
            if (dc.EventUniqueId != null) model.EventUniqueId.OriginalValue = model.EventUniqueId.Value = dc.EventUniqueId;
            if (dc.State.HasValue) model.State.OriginalValue = model.State.Value = dc.State;
            if (dc.StartIdx != null) model.StartIdx.OriginalValue = model.StartIdx.Value = dc.StartIdx;
            if (dc.EndIdx != null) model.EndIdx.OriginalValue = model.EndIdx.Value = dc.EndIdx;
            if (dc.OrderParam.HasValue) model.OrderParam.OriginalValue = model.OrderParam.Value = dc.OrderParam;
            if (dc.AllWords2Search != null) model.AllWords2Search.OriginalValue = model.AllWords2Search.Value = dc.AllWords2Search;
            return model;
        }
    }
}
