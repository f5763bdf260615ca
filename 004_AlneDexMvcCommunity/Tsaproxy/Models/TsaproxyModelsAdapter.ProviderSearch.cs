// The provider search's criteria and results put into their models, which the TSA provider management's init and search call: the
// transforms stand in the pieces that hold them (TsaproxyModelsAdapter.4.cs, .5.cs and .29.cs), which also transform the receipt
// timestamp balance objects, the TSA event results, the contract notice providers and the rule search results, two of which have no
// value node class in any file, so those pieces are out of the build. A result already in the list (by its InternalUID) is refreshed
// in place, a new one appended; a criterion the contract leaves empty keeps the model's value.
namespace AlneDex.Mvc.Community.Tsaproxy.Models
{
    using System.Linq;
    using AlneDex.Services.Community.Contracts.Tsaproxy;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;

    public static partial class TsaproxyModelsAdapter
    {
        public static NodeBase<TSAProviderIndexedSearchQueryResultSetModelValueNode> Transform(NodeBase<TSAProviderIndexedSearchQueryResultSetModelValueNode> list, CustomListDataContract<TSAProviderIndexedSearchQueryResultSetDataContract> dcs)
        {
            if (dcs == null || dcs.Count == 0)
                return list;
            list = list ?? new NodeBase<TSAProviderIndexedSearchQueryResultSetModelValueNode>();
            list.HasMoreChildNodes = dcs.HasMoreEntities;
            var models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
            foreach (var dc in dcs.Items)
            {
                TSAProviderIndexedSearchQueryResultSetModel model;
                if (models.TryGetValue(dc.InternalUID, out model))
                {
                    Transform(model, dc);
                    continue;
                }
                model = Transform((TSAProviderIndexedSearchQueryResultSetModel)null, dc);
                list.AddChildNode(new TSAProviderIndexedSearchQueryResultSetModelValueNode(model));
                models.Add(dc.InternalUID, model);
            }
            return list;
        }

        public static TSAProviderIndexedSearchQueryResultSetModel Transform(TSAProviderIndexedSearchQueryResultSetModel model, TSAProviderIndexedSearchQueryResultSetDataContract dc)
        {
            if (dc == null)
                return model;
            model = model ?? new TSAProviderIndexedSearchQueryResultSetModel();
            model.InternalUID = dc.InternalUID;
            model.Id.OriginalValue = model.Id.Value = dc.Id;
            model.ProviderName.OriginalValue = model.ProviderName.Value = dc.ProviderName;
            model.ProviderCountryCode.OriginalValue = model.ProviderCountryCode.Value = dc.ProviderCountryCode;
            model.ServerURL.OriginalValue = model.ServerURL.Value = dc.ServerURL;
            model.TimeStampMode.OriginalValue = model.TimeStampMode.Value = dc.TimeStampMode;
            model.State.OriginalValue = model.State.Value = dc.State;
            model.BackupProviderName1.OriginalValue = model.BackupProviderName1.Value = dc.BackupProviderName1;
            model.BackupProviderName2.OriginalValue = model.BackupProviderName2.Value = dc.BackupProviderName2;
            return model;
        }

        public static TSAProviderIndexedSearchQueryParametersModel Transform(TSAProviderIndexedSearchQueryParametersModel model, TSAProviderIndexedSearchQueryParametersDataContract dc)
        {
            if (dc == null)
                return model;
            model = model ?? new TSAProviderIndexedSearchQueryParametersModel();
            model.InternalUID = dc.InternalUID;
            if (dc.ProviderName != null) model.ProviderName.OriginalValue = model.ProviderName.Value = dc.ProviderName;
            if (dc.ServerURL != null) model.ServerURL.OriginalValue = model.ServerURL.Value = dc.ServerURL;
            if (dc.TimeStampMode != null) model.TimeStampMode.OriginalValue = model.TimeStampMode.Value = dc.TimeStampMode;
            if (dc.CreateDateFrom != null) model.CreateDateFrom.OriginalValue = model.CreateDateFrom.Value = dc.CreateDateFrom;
            if (dc.CreateDateTo != null) model.CreateDateTo.OriginalValue = model.CreateDateTo.Value = dc.CreateDateTo;
            if (dc.State != null) model.State.OriginalValue = model.State.Value = dc.State;
            if (dc.StartIdx != null) model.StartIdx.OriginalValue = model.StartIdx.Value = dc.StartIdx;
            if (dc.EndIdx != null) model.EndIdx.OriginalValue = model.EndIdx.Value = dc.EndIdx;
            if (dc.OrderParam != null) model.OrderParam.OriginalValue = model.OrderParam.Value = dc.OrderParam;
            if (dc.AllWords2Search != null) model.AllWords2Search.OriginalValue = model.AllWords2Search.Value = dc.AllWords2Search;
            return model;
        }
    }
}
