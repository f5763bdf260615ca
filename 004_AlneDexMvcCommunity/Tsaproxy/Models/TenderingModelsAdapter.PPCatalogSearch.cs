// The Tendering area's transform of the catalogs a catalog search finds (their models are the Tendering area's, written in no adapter
// piece of any file), which the TSA rule edit's init and its catalog lookup call; it stands here, with the Tsaproxy block, because only
// the rule edit brings those models into the build. A result already in the list (by its InternalUID) is refreshed in place, a new one
// appended.
namespace AlneDex.Mvc.Community.Tendering.Models
{
    using System.Linq;
    using AlneDex.Services.Community.Contracts.Tendering;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;

    public static partial class TenderingModelsAdapter
    {
        public static PPCatalogSearchQueryResultSetModel Transform(PPCatalogSearchQueryResultSetModel model, PPCatalogSearchQueryResultSetDataContract dc)
        {
            if (dc == null)
                return model;
            model = model ?? new PPCatalogSearchQueryResultSetModel();
            model.InternalUID = dc.InternalUID;
            model.Id.OriginalValue = model.Id.Value = dc.Id;
            model.Name.OriginalValue = model.Name.Value = dc.Name;
            model.Label.OriginalValue = model.Label.Value = dc.Label;
            return model;
        }

        public static NodeBase<PPCatalogSearchQueryResultSetModelValueNode> Transform(NodeBase<PPCatalogSearchQueryResultSetModelValueNode> list, CustomListDataContract<PPCatalogSearchQueryResultSetDataContract> dcs)
        {
            if (dcs == null || dcs.Count == 0)
                return list;
            list = list ?? new NodeBase<PPCatalogSearchQueryResultSetModelValueNode>();
            list.HasMoreChildNodes = dcs.HasMoreEntities;
            var models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
            foreach (var dc in dcs.Items)
            {
                PPCatalogSearchQueryResultSetModel model;
                if (models.TryGetValue(dc.InternalUID, out model))
                {
                    Transform(model, dc);
                    continue;
                }
                model = Transform((PPCatalogSearchQueryResultSetModel)null, dc);
                list.AddChildNode(new PPCatalogSearchQueryResultSetModelValueNode(model));
                models.Add(dc.InternalUID, model);
            }
            return list;
        }
    }
}
