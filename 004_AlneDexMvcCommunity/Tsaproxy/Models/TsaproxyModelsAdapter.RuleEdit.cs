// The transforms the rule edit's model chain and its add rule parameter dialog call, which stand in the pieces that hold them
// (TsaproxyModelsAdapter.5.cs, .9.cs, .27.cs and .34.cs): those pieces also transform the receipt, message, procedure reply and document
// timestamp balance objects and the contract notice providers, whose models are not in the build. The event and provider search
// results found by the dialog's lookups, and the rule's parameters as the rule's save sends them (new ones, kept ones and the ids
// removed) and as the service answers them, and the event the rule edit's init answers. A result already in the list (by its InternalUID) is refreshed in place, a new one
// appended.
namespace AlneDex.Mvc.Community.Tsaproxy.Models
{
    using System.Linq;
    using AlneDex.Services.Community.Contracts.Tsaproxy;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;

    public static partial class TsaproxyModelsAdapter
    {
        public static TSAEventSearchQueryResultSetModel Transform(TSAEventSearchQueryResultSetModel model, TSAEventSearchQueryResultSetDataContract dc)
        {
            if (dc == null)
                return model;
            model = model ?? new TSAEventSearchQueryResultSetModel();
            model.InternalUID = dc.InternalUID;
            model.Id.OriginalValue = model.Id.Value = dc.Id;
            model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value = dc.UniqueIdentifier;
            model.Description.OriginalValue = model.Description.Value = dc.Description;
            return model;
        }

        public static NodeBase<TSAEventSearchQueryResultSetModelValueNode> Transform(NodeBase<TSAEventSearchQueryResultSetModelValueNode> list, CustomListDataContract<TSAEventSearchQueryResultSetDataContract> dcs)
        {
            if (dcs == null || dcs.Count == 0)
                return list;
            list = list ?? new NodeBase<TSAEventSearchQueryResultSetModelValueNode>();
            list.HasMoreChildNodes = dcs.HasMoreEntities;
            var models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
            foreach (var dc in dcs.Items)
            {
                TSAEventSearchQueryResultSetModel model;
                if (models.TryGetValue(dc.InternalUID, out model))
                {
                    Transform(model, dc);
                    continue;
                }
                model = Transform((TSAEventSearchQueryResultSetModel)null, dc);
                list.AddChildNode(new TSAEventSearchQueryResultSetModelValueNode(model));
                models.Add(dc.InternalUID, model);
            }
            return list;
        }

        public static TSAEventModel Transform(TSAEventModel model, TSAEventDataContract dc)
        {
            if (dc == null)
                return model;
            model = model ?? new TSAEventModel();
            model.InternalUID = dc.InternalUID;
            model.Id.OriginalValue = model.Id.Value = dc.Id;
            model.Description.OriginalValue = model.Description.Value = dc.Description;
            model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value = dc.UniqueIdentifier;
            ModelAdapterHelper.FillModelAudit(model, dc);
            return model;
        }

        public static TSAProviderSearchQueryResultSetModel Transform(TSAProviderSearchQueryResultSetModel model, TSAProviderSearchQueryResultSetDataContract dc)
        {
            if (dc == null)
                return model;
            model = model ?? new TSAProviderSearchQueryResultSetModel();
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

        public static NodeBase<TSAProviderSearchQueryResultSetModelValueNode> Transform(NodeBase<TSAProviderSearchQueryResultSetModelValueNode> list, CustomListDataContract<TSAProviderSearchQueryResultSetDataContract> dcs)
        {
            if (dcs == null || dcs.Count == 0)
                return list;
            list = list ?? new NodeBase<TSAProviderSearchQueryResultSetModelValueNode>();
            list.HasMoreChildNodes = dcs.HasMoreEntities;
            var models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
            foreach (var dc in dcs.Items)
            {
                TSAProviderSearchQueryResultSetModel model;
                if (models.TryGetValue(dc.InternalUID, out model))
                {
                    Transform(model, dc);
                    continue;
                }
                model = Transform((TSAProviderSearchQueryResultSetModel)null, dc);
                list.AddChildNode(new TSAProviderSearchQueryResultSetModelValueNode(model));
                models.Add(dc.InternalUID, model);
            }
            return list;
        }

        // A parameter with an id above zero is kept (sent to update), one without is new (sent to create); the ids the list removed
        // are sent to delete. Null when there is nothing to send.
        public static TSARuleParameterCUDListDataContract TransformToCUDList(TSARuleParameterModelValueNodeCollectionValueNode model)
        {
            TSARuleParameterCUDListDataContract result = null;
            if (model == null)
                return null;
            if (model.HasValue)
            {
                foreach (var item in model.Value)
                {
                    result = result ?? new TSARuleParameterCUDListDataContract();
                    if (item.Value.Id.HasValue && item.Value.Id.Value > 0)
                    {
                        result.ExistingEntities = result.ExistingEntities ?? new CustomListDataContract<TSARuleParameterUpdateDataContract> { Items = new CustomList<TSARuleParameterUpdateDataContract>() };
                        result.ExistingEntities.Add(TransformToUpdate(item.Value));
                    }
                    else
                    {
                        result.NewEntities = result.NewEntities ?? new CustomListDataContract<TSARuleParameterCreateDataContract> { Items = new CustomList<TSARuleParameterCreateDataContract>() };
                        result.NewEntities.Add(TransformToCreate(item.Value));
                    }
                }
            }
            if (model.RemovedIds != null && model.RemovedIds.Count > 0)
            {
                result = result ?? new TSARuleParameterCUDListDataContract();
                result.DeletedEntities = result.DeletedEntities ?? new CustomListDataContract<long> { Items = new CustomList<long>() };
                foreach (var id in model.RemovedIds)
                    result.DeletedEntities.Add(id);
            }
            return result;
        }

        public static NodeBase<TSARuleParameterModelValueNode> Transform(NodeBase<TSARuleParameterModelValueNode> list, TSARuleParameterCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<TSARuleParameterCUDListDataContract, TSARuleParameterCreateDataContract, TSARuleParameterUpdateDataContract, TSARuleParameterModelValueNode, TSARuleParameterModel>(dc, list, new NodeBase<TSARuleParameterModelValueNode>(), Transform, Transform);
        }
    }
}
