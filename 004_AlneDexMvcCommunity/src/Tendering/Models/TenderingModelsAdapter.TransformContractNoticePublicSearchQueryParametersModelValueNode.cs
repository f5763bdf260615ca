/*
 * Converts tendering query results between service data contracts and view models, and merges
 * pages of contracts into view-model node trees. Each region pairs a model-to-contract conversion,
 * a tree-to-contract-list conversion, a contract-into-model fill and a list merge keyed on
 * InternalUID. The merge calls the fill overload by passing a null model to create a new one, or
 * an existing model to update it in place. Because the fill sets each wrapper's OriginalValue
 * equal to its Value, merged models start out as unchanged.
 */
namespace AlneDex.Mvc.Community.Tendering.Models
{
    using System.Linq;
    using AlneDex.Services.Community.Contracts.Tendering;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;

    public static partial class TenderingModelsAdapter
    {
        #region ContractNoticePublicSearchQueryParametersModelValueNode

        /// <summary>
        /// Merges a page of contracts into a tree and returns it. When dcs is null or empty, the
        /// incoming list is returned as is, which may be null. Otherwise a null list is created,
        /// and each contract either updates the model with the same InternalUID or becomes a new
        /// child node. It relies on a contract-into-model Transform overload for this model type.
        /// </summary>
        public static NodeBase<ContractNoticePublicSearchQueryParametersModelValueNode> Transform(NodeBase<ContractNoticePublicSearchQueryParametersModelValueNode> list, CustomListDataContract<ContractNoticePublicSearchQueryParametersDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<ContractNoticePublicSearchQueryParametersModelValueNode>();
                }
                // Copies the service's paging flag so the tree can tell that more pages remain.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // The index is built from the current children, so the existing children must have
                // distinct InternalUIDs or ToDictionary throws.
                var dictionaryModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var item in dcs.Items)
                {
                    if (!dictionaryModels.ContainsKey(item.InternalUID))
                    {
                        // The null cast selects the fill overload, and a null model makes it build
                        // a fresh model.
                        var model = Transform((ContractNoticePublicSearchQueryParametersModel)null, item);
                        list.AddChildNode(new ContractNoticePublicSearchQueryParametersModelValueNode(model));
                        // Registering the new model means a repeated InternalUID later in the same
                        // page updates this model. For example, a page with ids A, B, A gives two
                        // nodes, and the second A overwrites the first A's values.
                        dictionaryModels.Add(item.InternalUID, model);
                        continue;
                    }
                    // Known ids are updated in place, so the node's position stays the same.
                    // Children whose ids are absent from this page are kept.
                    Transform(dictionaryModels[item.InternalUID], item);
                }
            }
            return list;
        }
        #endregion
        #region GetProcedureLabelsQueryResultSetDataContract

        /// <summary>
        /// Returns null for a null model. Otherwise it copies only the wrappers that are non-null
        /// and report HasValue, and every other contract field keeps its default. InternalUID is
        /// always copied.
        /// </summary>
        public static GetProcedureLabelsQueryResultSetDataContract Transform(GetProcedureLabelsQueryResultSetModel model)
        {
            GetProcedureLabelsQueryResultSetDataContract dc = null;

            if (model != null)
            {
                dc = new GetProcedureLabelsQueryResultSetDataContract();
                if (model != null) { dc.InternalUID = model.InternalUID; }
                if (model.Code != null && model.Code.HasValue) { dc.Code = model.Code.Value; }
                if (model.Label != null && model.Label.HasValue) { dc.Label = model.Label.Value; }
            }
            return dc;
        }

        /// <summary>
        /// Returns null, not an empty list, when there is no tree or it has no children. Items
        /// follow ChildNodes order, and the contract's HasMoreEntities is left at its default.
        /// </summary>
        public static CustomListDataContract<GetProcedureLabelsQueryResultSetDataContract> Transform(NodeBase<GetProcedureLabelsQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<GetProcedureLabelsQueryResultSetDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<GetProcedureLabelsQueryResultSetDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<GetProcedureLabelsQueryResultSetDataContract>();
                foreach (var model in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(model.Value));
                }
            }
            return dcs;
        }

        /// <summary>
        /// With a null dc, the model comes back untouched, so a null model stays null. Otherwise it
        /// creates the model if needed and overwrites every field. This relies on the Code and
        /// Label wrappers already existing on the model.
        /// </summary>
        public static GetProcedureLabelsQueryResultSetModel Transform(GetProcedureLabelsQueryResultSetModel model, GetProcedureLabelsQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null) { model = new GetProcedureLabelsQueryResultSetModel(); }
                model.InternalUID = dc.InternalUID;

                model.Code.Value = dc.Code;
                // Setting OriginalValue to the value just loaded makes the service data the
                // baseline, so the field does not read as edited.
                model.Code.OriginalValue = model.Code.Value;

                model.Label.Value = dc.Label;
                model.Label.OriginalValue = model.Label.Value;

            }
            return model;
        }

        /// <summary>
        /// Same merge as above for procedure label rows: an empty or null page returns the list
        /// unchanged, and ids seen earlier update existing models.
        /// </summary>
        public static NodeBase<GetProcedureLabelsQueryResultSetModelValueNode> Transform(NodeBase<GetProcedureLabelsQueryResultSetModelValueNode> list, CustomListDataContract<GetProcedureLabelsQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<GetProcedureLabelsQueryResultSetModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Existing children must have unique InternalUIDs for this index to build.
                var dictionaryModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var item in dcs.Items)
                {
                    if (!dictionaryModels.ContainsKey(item.InternalUID))
                    {
                        var model = Transform((GetProcedureLabelsQueryResultSetModel)null, item);
                        list.AddChildNode(new GetProcedureLabelsQueryResultSetModelValueNode(model));
                        dictionaryModels.Add(item.InternalUID, model);
                        continue;
                    }
                    Transform(dictionaryModels[item.InternalUID], item);
                }
            }
            return list;
        }
        #endregion

        #region ContractNoticeAccessListSupplierExistsQueryResultSetDataContract

        /// <summary>
        /// A null model gives null. The id is copied only when its wrapper exists and reports
        /// HasValue; otherwise the contract keeps its default.
        /// </summary>
        public static ContractNoticeAccessListSupplierExistsQueryResultSetDataContract Transform(ContractNoticeAccessListSupplierExistsQueryResultSetModel model)
        {
            ContractNoticeAccessListSupplierExistsQueryResultSetDataContract dc = null;

            if (model != null)
            {
                dc = new ContractNoticeAccessListSupplierExistsQueryResultSetDataContract();
                if (model != null) { dc.InternalUID = model.InternalUID; }
                // The second .Value reads the wrapped value itself, which this assignment needs to
                // be present once HasValue is true.
                if (model.ContractNoticeAccessListId != null && model.ContractNoticeAccessListId.HasValue) { dc.ContractNoticeAccessListId = model.ContractNoticeAccessListId.Value.Value; }
            }
            return dc;
        }

        /// <summary>
        /// Yields null for a missing or childless tree, and otherwise gives one contract per child
        /// in child order.
        /// </summary>
        public static CustomListDataContract<ContractNoticeAccessListSupplierExistsQueryResultSetDataContract> Transform(NodeBase<ContractNoticeAccessListSupplierExistsQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<ContractNoticeAccessListSupplierExistsQueryResultSetDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<ContractNoticeAccessListSupplierExistsQueryResultSetDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ContractNoticeAccessListSupplierExistsQueryResultSetDataContract>();
                foreach (var model in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(model.Value));
                }
            }
            return dcs;
        }

        /// <summary>
        /// Fills or creates the model from dc, and leaves the model as passed when dc is null. This
        /// relies on the ContractNoticeAccessListId wrapper already existing on the model.
        /// </summary>
        public static ContractNoticeAccessListSupplierExistsQueryResultSetModel Transform(ContractNoticeAccessListSupplierExistsQueryResultSetModel model, ContractNoticeAccessListSupplierExistsQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null) { model = new ContractNoticeAccessListSupplierExistsQueryResultSetModel(); }
                model.InternalUID = dc.InternalUID;

                model.ContractNoticeAccessListId.Value = dc.ContractNoticeAccessListId;
                // Marks the loaded id as the unchanged baseline.
                model.ContractNoticeAccessListId.OriginalValue = model.ContractNoticeAccessListId.Value;

            }
            return model;
        }

        /// <summary>
        /// Merge for supplier-exists rows. A contract with a new InternalUID adds a node, and a
        /// repeated one refreshes the matching model.
        /// </summary>
        public static NodeBase<ContractNoticeAccessListSupplierExistsQueryResultSetModelValueNode> Transform(NodeBase<ContractNoticeAccessListSupplierExistsQueryResultSetModelValueNode> list, CustomListDataContract<ContractNoticeAccessListSupplierExistsQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<ContractNoticeAccessListSupplierExistsQueryResultSetModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var dictionaryModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var item in dcs.Items)
                {
                    if (!dictionaryModels.ContainsKey(item.InternalUID))
                    {
                        var model = Transform((ContractNoticeAccessListSupplierExistsQueryResultSetModel)null, item);
                        list.AddChildNode(new ContractNoticeAccessListSupplierExistsQueryResultSetModelValueNode(model));
                        dictionaryModels.Add(item.InternalUID, model);
                        continue;
                    }
                    Transform(dictionaryModels[item.InternalUID], item);
                }
            }
            return list;
        }
        #endregion

        #region GetPublishedProcedureInterestedListItemsQueryResultSetDataContract

        /// <summary>
        /// A null model gives null. Each of the four fields is copied only if its wrapper is
        /// non-null and HasValue, so unset fields keep their contract defaults.
        /// </summary>
        public static GetPublishedProcedureInterestedListItemsQueryResultSetDataContract Transform(GetPublishedProcedureInterestedListItemsQueryResultSetModel model)
        {
            GetPublishedProcedureInterestedListItemsQueryResultSetDataContract dc = null;

            if (model != null)
            {
                dc = new GetPublishedProcedureInterestedListItemsQueryResultSetDataContract();
                if (model != null) { dc.InternalUID = model.InternalUID; }
                // Order, ExcludedByBuyer and InterestInReplyingDate unwrap twice, while
                // CompanyCode below is read with a single Value.
                if (model.Order != null && model.Order.HasValue) { dc.Order = model.Order.Value.Value; }
                if (model.CompanyCode != null && model.CompanyCode.HasValue) { dc.CompanyCode = model.CompanyCode.Value; }
                if (model.ExcludedByBuyer != null && model.ExcludedByBuyer.HasValue) { dc.ExcludedByBuyer = model.ExcludedByBuyer.Value.Value; }
                if (model.InterestInReplyingDate != null && model.InterestInReplyingDate.HasValue) { dc.InterestInReplyingDate = model.InterestInReplyingDate.Value.Value; }
            }
            return dc;
        }

        /// <summary>
        /// Returns null rather than an empty list when the tree is missing or has no children.
        /// Otherwise it converts each child's model in order.
        /// </summary>
        public static CustomListDataContract<GetPublishedProcedureInterestedListItemsQueryResultSetDataContract> Transform(NodeBase<GetPublishedProcedureInterestedListItemsQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<GetPublishedProcedureInterestedListItemsQueryResultSetDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<GetPublishedProcedureInterestedListItemsQueryResultSetDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<GetPublishedProcedureInterestedListItemsQueryResultSetDataContract>();
                foreach (var model in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(model.Value));
                }
            }
            return dcs;
        }

        /// <summary>
        /// With a non-null dc, every field is overwritten and the model is created when null. With
        /// a null dc, the model is returned as passed.
        /// </summary>
        public static GetPublishedProcedureInterestedListItemsQueryResultSetModel Transform(GetPublishedProcedureInterestedListItemsQueryResultSetModel model, GetPublishedProcedureInterestedListItemsQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null) { model = new GetPublishedProcedureInterestedListItemsQueryResultSetModel(); }
                model.InternalUID = dc.InternalUID;

                model.Order.Value = dc.Order;
                // Each OriginalValue copies the freshly assigned Value, so after a refresh none of
                // the four fields reads as edited.
                model.Order.OriginalValue = model.Order.Value;

                model.CompanyCode.Value = dc.CompanyCode;
                model.CompanyCode.OriginalValue = model.CompanyCode.Value;

                model.ExcludedByBuyer.Value = dc.ExcludedByBuyer;
                model.ExcludedByBuyer.OriginalValue = model.ExcludedByBuyer.Value;

                model.InterestInReplyingDate.Value = dc.InterestInReplyingDate;
                model.InterestInReplyingDate.OriginalValue = model.InterestInReplyingDate.Value;

            }
            return model;
        }

        /// <summary>
        /// Merge for interested-list rows, following the same id-keyed update-or-append steps.
        /// HasMoreChildNodes is updated only when the page has items.
        /// </summary>
        public static NodeBase<GetPublishedProcedureInterestedListItemsQueryResultSetModelValueNode> Transform(NodeBase<GetPublishedProcedureInterestedListItemsQueryResultSetModelValueNode> list, CustomListDataContract<GetPublishedProcedureInterestedListItemsQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<GetPublishedProcedureInterestedListItemsQueryResultSetModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // An existing tree with duplicate InternalUIDs makes this ToDictionary call throw.
                var dictionaryModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var item in dcs.Items)
                {
                    if (!dictionaryModels.ContainsKey(item.InternalUID))
                    {
                        var model = Transform((GetPublishedProcedureInterestedListItemsQueryResultSetModel)null, item);
                        list.AddChildNode(new GetPublishedProcedureInterestedListItemsQueryResultSetModelValueNode(model));
                        dictionaryModels.Add(item.InternalUID, model);
                        continue;
                    }
                    Transform(dictionaryModels[item.InternalUID], item);
                }
            }
            return list;
        }
        #endregion

    }
}
