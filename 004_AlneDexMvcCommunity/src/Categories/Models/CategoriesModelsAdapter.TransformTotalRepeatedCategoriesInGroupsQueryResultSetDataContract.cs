/*
 * Converts categorization-system view models to and from the service's data contracts, in plain,
 * create and update forms, and merges pages of data contracts into NodeBase trees of model nodes.
 * The outbound methods copy only model fields that hold a value, and their list forms map each
 * child node's Value through the single-item method, in order. The inbound methods copy every
 * contract field and set each field's OriginalValue to its new Value, so a loaded model starts
 * with Value and OriginalValue in agreement. The two merge methods key existing children by
 * InternalUID, so merging a later page updates models already in the tree instead of adding
 * copies.
 */
using System.Linq;
using System.Web;
using AlneDex.Services.Community.Contracts.Categories;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Services.Community.Contracts.Categories.Generated;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcBase.Helpers;

namespace AlneDex.Mvc.Community.Categories.Models
{
    public static partial class CategoriesModelsAdapter
    {

        /// <summary>
        /// Merges one page of data contracts into the node tree and returns it. When dcs is null or
        /// empty, the list comes back untouched (even if it is null) and HasMoreChildNodes is not
        /// changed.
        /// </summary>
        public static NodeBase<TotalRepeatedCategoriesInGroupsQueryResultSetModelValueNode> Transform(NodeBase<TotalRepeatedCategoriesInGroupsQueryResultSetModelValueNode> list, CustomListDataContract<TotalRepeatedCategoriesInGroupsQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                // A null list is replaced only once there is at least one contract to add, so
                // callers must use the returned reference.
                if (list == null) { list = new NodeBase<TotalRepeatedCategoriesInGroupsQueryResultSetModelValueNode>(); }
                // Overwritten on each merge, so it reflects the paging flag of the latest page
                // only.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Index of the models already in the tree. ToDictionary throws if two existing
                // children share an InternalUID, so the tree must hold unique keys before the
                // merge.
                var tempDic = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    // New keys become new child nodes and are added to the index, so a UID
                    // repeated later in the same page updates the model just created rather than
                    // adding a second node. Example: a page with UIDs A, B, A gives two nodes, and
                    // node A ends up holding the values of the third item.
                    if (!tempDic.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new TotalRepeatedCategoriesInGroupsQueryResultSetModelValueNode(model));
                        tempDic.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // Known UIDs are refreshed in place through the model-and-contract
                        // overload, so the node and its position in the tree stay the same.
                        Transform(tempDic[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Returns null for a null model. Each field is copied only when its wrapper exists and
        /// HasValue is true, so an unset field leaves the contract's default. For example, a model
        /// with only UniqueName set yields a contract whose Id keeps its default.
        /// </summary>
        public static CategorizationSystemDataContract Transform(CategorizationSystemModel model)
        {
            CategorizationSystemDataContract
            dataContract = null;
            if (model != null)
            {
                dataContract = new CategorizationSystemDataContract();
                if (model != null) { dataContract.InternalUID = model.InternalUID; }
                if (model.UniqueName != null && (model.UniqueName.HasValue)) { dataContract.UniqueName = model.UniqueName.Value; }
                // These fields are read through two Value levels: the first yields the wrapped
                // value and the second reads its content, reached only after the HasValue check
                // has passed.
                if (model.ConfigurationFileId != null && (model.ConfigurationFileId.HasValue)) { dataContract.ConfigurationFileId = model.ConfigurationFileId.Value.Value; }
                if (model.Selectable != null && (model.Selectable.HasValue)) { dataContract.Selectable = model.Selectable.Value.Value; }
                if (model.Id != null && (model.Id.HasValue)) { dataContract.Id = model.Id.Value.Value; }
                if (model.ActivationState != null && (model.ActivationState.HasValue)) { dataContract.ActivationState = model.ActivationState.Value.Value; }
                // Only this plain contract receives audit data; the create and update forms below
                // skip it.
                ModelHelper.FillAuditData(dataContract, model);
            }
            return dataContract;
        }

        /// <summary>
        /// Yields null, not an empty list, when models is null or has no children, so callers must
        /// test for null. Items keeps the child order, and a child whose Value is null adds a null
        /// entry.
        /// </summary>
        public static CustomListDataContract<CategorizationSystemDataContract> Transform(NodeBase<CategorizationSystemModelValueNode> models)
        {
            CustomListDataContract<CategorizationSystemDataContract>
            dataContracts = null;
            if (models != null && models.HasChildNodes)
            {
                dataContracts = new CustomListDataContract<CategorizationSystemDataContract>();
                dataContracts.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CategorizationSystemDataContract>();
                foreach (var model in models.ChildNodes)
                {
                    dataContracts.Items.Add(Transform(model.Value));
                }
            }
            return dataContracts;
        }

        /// <summary>
        /// Same field copying as the plain form, without audit data, producing the contract used
        /// for creation.
        /// </summary>
        public static CategorizationSystemCreateDataContract TransformToCreate(CategorizationSystemModel model)
        {
            CategorizationSystemCreateDataContract
            dataContract = null;
            if (model != null)
            {
                dataContract = new CategorizationSystemCreateDataContract();
                if (model != null) { dataContract.InternalUID = model.InternalUID; }
                if (model.UniqueName != null && (model.UniqueName.HasValue)) { dataContract.UniqueName = model.UniqueName.Value; }
                if (model.ConfigurationFileId != null && (model.ConfigurationFileId.HasValue)) { dataContract.ConfigurationFileId = model.ConfigurationFileId.Value.Value; }
                if (model.Selectable != null && (model.Selectable.HasValue)) { dataContract.Selectable = model.Selectable.Value.Value; }
                if (model.Id != null && (model.Id.HasValue)) { dataContract.Id = model.Id.Value.Value; }
                if (model.ActivationState != null && (model.ActivationState.HasValue)) { dataContract.ActivationState = model.ActivationState.Value.Value; }
            }
            return dataContract;
        }

        /// <summary>
        /// Same null-or-empty rule and ordering as the plain list form, calling TransformToCreate
        /// for each child.
        /// </summary>
        public static CustomListDataContract<CategorizationSystemCreateDataContract> TransformToCreate(NodeBase<CategorizationSystemModelValueNode> models)
        {
            CustomListDataContract<CategorizationSystemCreateDataContract>
            dataContracts = null;
            if (models != null && models.HasChildNodes)
            {
                dataContracts = new CustomListDataContract<CategorizationSystemCreateDataContract>();
                dataContracts.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CategorizationSystemCreateDataContract>();
                foreach (var model in models.ChildNodes)
                {
                    dataContracts.Items.Add(TransformToCreate(model.Value));
                }
            }
            return dataContracts;
        }

        /// <summary>
        /// Copies the same fields as the create form plus VersionNumber, under the same HasValue
        /// rule, so an unset version leaves the contract default.
        /// </summary>
        public static CategorizationSystemUpdateDataContract TransformToUpdate(CategorizationSystemModel model)
        {
            CategorizationSystemUpdateDataContract
            dataContract = null;
            if (model != null)
            {
                dataContract = new CategorizationSystemUpdateDataContract();
                if (model != null) { dataContract.InternalUID = model.InternalUID; }
                if (model.UniqueName != null && (model.UniqueName.HasValue)) { dataContract.UniqueName = model.UniqueName.Value; }
                if (model.ConfigurationFileId != null && (model.ConfigurationFileId.HasValue)) { dataContract.ConfigurationFileId = model.ConfigurationFileId.Value.Value; }
                if (model.Selectable != null && (model.Selectable.HasValue)) { dataContract.Selectable = model.Selectable.Value.Value; }
                if (model.Id != null && (model.Id.HasValue)) { dataContract.Id = model.Id.Value.Value; }
                if (model.ActivationState != null && (model.ActivationState.HasValue)) { dataContract.ActivationState = model.ActivationState.Value.Value; }
                if (model.VersionNumber != null && (model.VersionNumber.HasValue)) { dataContract.VersionNumber = model.VersionNumber.Value.Value; }
            }
            return dataContract;
        }

        /// <summary>
        /// Same shape as the other list forms, calling TransformToUpdate for each child.
        /// </summary>
        public static CustomListDataContract<CategorizationSystemUpdateDataContract> TransformToUpdate(NodeBase<CategorizationSystemModelValueNode> models)
        {
            CustomListDataContract<CategorizationSystemUpdateDataContract>
            dataContracts = null;
            if (models != null && models.HasChildNodes)
            {
                dataContracts = new CustomListDataContract<CategorizationSystemUpdateDataContract>();
                dataContracts.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CategorizationSystemUpdateDataContract>();
                foreach (var model in models.ChildNodes)
                {
                    dataContracts.Items.Add(TransformToUpdate(model.Value));
                }
            }
            return dataContracts;
        }

        /// <summary>
        /// Fills the given model, or a new one when model is null; with a null dc the model is
        /// returned exactly as given. Unlike the outbound path, every field is written, including
        /// contract defaults.
        /// </summary>
        public static CategorizationSystemModel Transform(CategorizationSystemModel model, CategorizationSystemDataContract dc)
        {
            if (dc != null)
            {
                if (model == null) { model = new CategorizationSystemModel(); }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // Assigning OriginalValue from the just-written Value makes both agree after
                // loading. Swapping the order of these two lines would record the previous value
                // as the original instead.
                model.Id.OriginalValue = model.Id.Value;
                model.UniqueName.Value = dc.UniqueName;
                model.UniqueName.OriginalValue = model.UniqueName.Value;
                model.ConfigurationFileId.Value = dc.ConfigurationFileId;
                model.ConfigurationFileId.OriginalValue = model.ConfigurationFileId.Value;
                model.Selectable.Value = dc.Selectable;
                model.Selectable.OriginalValue = model.Selectable.Value;
                model.ActivationState.Value = dc.ActivationState;
                model.ActivationState.OriginalValue = model.ActivationState.Value;
                // Audit fields are filled from the contract last, after the business fields.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }
            return model;
        }

        /// <summary>
        /// Same merge as the first method, for categorization-system nodes. A null or empty dcs
        /// leaves list unchanged, existing UIDs are refreshed in place, and new ones are appended
        /// in page order.
        /// </summary>
        public static NodeBase<CategorizationSystemModelValueNode> Transform(NodeBase<CategorizationSystemModelValueNode> list, CustomListDataContract<CategorizationSystemDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) { list = new NodeBase<CategorizationSystemModelValueNode>(); }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var tempDic = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    if (!tempDic.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new CategorizationSystemModelValueNode(model));
                        tempDic.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(tempDic[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Loads a model from a create contract with the same field and OriginalValue handling as
        /// the plain overload, but without filling audit data.
        /// </summary>
        public static CategorizationSystemModel Transform(CategorizationSystemModel model, CategorizationSystemCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null) { model = new CategorizationSystemModel(); }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.UniqueName.Value = dc.UniqueName;
                model.UniqueName.OriginalValue = model.UniqueName.Value;
                model.ConfigurationFileId.Value = dc.ConfigurationFileId;
                model.ConfigurationFileId.OriginalValue = model.ConfigurationFileId.Value;
                model.Selectable.Value = dc.Selectable;
                model.Selectable.OriginalValue = model.Selectable.Value;
                model.ActivationState.Value = dc.ActivationState;
                model.ActivationState.OriginalValue = model.ActivationState.Value;
            }
            return model;
        }
    }
}
