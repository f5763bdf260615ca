// Stand-in for the maker's framework: merges the answer of a create/update/delete request back
// into a model list: updated entities into their models (found by InternalUID), created ones into
// their models or new ones, deleted ids out of the list.
namespace Fenlalio.CommonLibrary.MvcLib.Helpers
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;

    public static class ModelsAdapterHelper
    {
        // The values of an enumeration list of a service response as value nodes, in the response's order (the list as given,
        // a new one for none, when the response holds no value).
        public static NodeBase<TNode> TransformEnumList<TNode, TEnum>(NodeBase<TNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<TEnum> dcs, Func<TEnum, TNode> node) where TNode : INode
        {
            list = list ?? new NodeBase<TNode>();
            if (dcs == null || dcs.Count == 0)
                return list;
            list = new NodeBase<TNode>();
            list.HasMoreChildNodes = dcs.HasMoreEntities;
            foreach (TEnum dc in dcs.Items)
                list.AddChildNode(node(dc));
            return list;
        }

        public static NodeBase<TNode> TransformLists<TCUD, TCreate, TUpdate, TNode, TModel>(
            TCUD dc, NodeBase<TNode> list, NodeBase<TNode> result,
            Func<TModel, TCreate, TModel> transformCreated, Func<TModel, TUpdate, TModel> transformUpdated)
            where TCUD : CUDListDataContract<TCreate, TUpdate>
            where TCreate : EntityDataContract
            where TUpdate : EntityDataContract
            where TNode : MVCModelValueNodeBase<TModel>
            where TModel : MVCEntityModelBase, new()
        {
            var byUid = new Dictionary<Guid, TModel>();
            if (list != null)
                foreach (TNode node in list)
                    if (node?.Value != null && !byUid.ContainsKey(node.Value.InternalUID))
                        byUid.Add(node.Value.InternalUID, node.Value);
            var deleted = new HashSet<long>(dc?.DeletedEntities?.Items ?? new List<long>());
            var seen = new HashSet<Guid>();
            if (list != null)
                foreach (TNode node in list)
                {
                    TModel model = node?.Value;
                    if (model == null || (model.Id.Value.HasValue && deleted.Contains(model.Id.Value.Value)))
                        continue;
                    TUpdate updated = dc?.ExistingEntities?.Items?.FirstOrDefault(u => u.InternalUID == model.InternalUID);
                    TCreate created = dc?.NewEntities?.Items?.FirstOrDefault(c => c.InternalUID == model.InternalUID);
                    if (updated != null)
                        model = transformUpdated(model, updated);
                    else if (created != null)
                        model = transformCreated(model, created);
                    seen.Add(model.InternalUID);
                    result.AddChildNode(NewNode<TNode, TModel>(model));
                }
            // Entities the service holds that the list does not hold yet (a model loaded anew).
            if (dc?.ExistingEntities?.Items != null)
                foreach (TUpdate updated in dc.ExistingEntities.Items.Where(u => !seen.Contains(u.InternalUID)))
                    result.AddChildNode(NewNode<TNode, TModel>(transformUpdated(new TModel(), updated)));
            if (dc?.NewEntities?.Items != null)
                foreach (TCreate created in dc.NewEntities.Items.Where(c => !seen.Contains(c.InternalUID)))
                    result.AddChildNode(NewNode<TNode, TModel>(transformCreated(new TModel(), created)));
            return result;
        }

        private static TNode NewNode<TNode, TModel>(TModel model)
        {
            return (TNode)Activator.CreateInstance(typeof(TNode), model);
        }
    }
}
