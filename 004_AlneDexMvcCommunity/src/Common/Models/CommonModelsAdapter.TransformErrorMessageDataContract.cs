/*
 * Converts error-message service contracts into tree-model nodes and converts location-search
 * models into service query contracts. Each list overload merges a batch of contracts into a
 * NodeBase by InternalUID: it updates models already in the tree and appends new ones, using the
 * single-item overload for the matching contract type. The single-item overloads copy each
 * non-null contract field into the model and set OriginalValue equal to Value, so a loaded field
 * reads as unchanged. The search-parameter overloads go the other way, from model to contract, and
 * copy only fields that hold a value.
 */
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.Common;

namespace AlneDex.Mvc.Community.Common.Models
{
    public static partial class CommonModelsAdapter
    {
        public static NodeBase<ErrorMessageModelValueNode> Transform(NodeBase<ErrorMessageModelValueNode> list, CustomListDataContract<ErrorMessageDataContract> dcs)
        {
            // A null or empty batch leaves the list untouched, and it stays null if it came in
            // null, so callers must handle a null result.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<ErrorMessageModelValueNode>();
                }
                // The paging flag is replaced by the flag from the latest batch, even when the
                // tree already held nodes from earlier batches.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // The lookup is keyed by InternalUID. ToDictionary throws if two existing nodes
                // share an InternalUID, so the tree must keep those keys distinct.
                var existingModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    if (!existingModels.ContainsKey(dc.InternalUID))
                    {
                        var newModel = Transform((ErrorMessageModel)null, dc);
                        list.AddChildNode(new ErrorMessageModelValueNode(newModel));
                        // Registering the new model here means that a later contract in the same
                        // batch with the same InternalUID updates this model instead of adding a
                        // second node. For example, a batch of A, B, A gives two nodes, and the
                        // node for A ends with the fields of the second A.
                        existingModels.Add(dc.InternalUID, newModel);
                    }
                    else
                    {
                        // The model is updated in place, so the node already in the tree reflects
                        // the new data without being replaced.
                        Transform(existingModels[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Builds or refreshes a model from a create contract. A null contract returns the model
        /// argument unchanged, which can be null.
        /// </summary>
        public static ErrorMessageModel Transform(ErrorMessageModel model, ErrorMessageCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new ErrorMessageModel();
                }
                model.InternalUID = dc.InternalUID;
                // Id and InternalUID are always overwritten. The other fields below are
                // overwritten only when the contract supplies them, so a null contract field keeps
                // the model's earlier value.
                model.Id.Value = dc.Id;
                // Setting OriginalValue to the freshly loaded Value makes both agree, so the field
                // does not count as edited relative to what came from the service.
                model.Id.OriginalValue = model.Id.Value;
                if (dc.MarketplaceName != null)
                {
                    model.MarketplaceName.Value = dc.MarketplaceName;
                    model.MarketplaceName.OriginalValue = model.MarketplaceName.Value;
                }
                if (dc.PageId != null)
                {
                    model.PageId.Value = dc.PageId;
                    model.PageId.OriginalValue = model.PageId.Value;
                }
                if (dc.CurrentUrl != null)
                {
                    model.CurrentUrl.Value = dc.CurrentUrl;
                    model.CurrentUrl.OriginalValue = model.CurrentUrl.Value;
                }
                // ErrorDateTime is nullable, so HasValue plays the role of the null checks used
                // for the reference-typed fields.
                if (dc.ErrorDateTime.HasValue)
                {
                    model.ErrorDateTime.Value = dc.ErrorDateTime;
                    model.ErrorDateTime.OriginalValue = model.ErrorDateTime.Value;
                }
                if (dc.StackTrace != null)
                {
                    model.StackTrace.Value = dc.StackTrace;
                    model.StackTrace.OriginalValue = model.StackTrace.Value;
                }
                if (dc.Title != null)
                {
                    model.Title.Value = dc.Title;
                    model.Title.OriginalValue = model.Title.Value;
                }
                if (dc.Detail != null)
                {
                    model.Detail.Value = dc.Detail;
                    model.Detail.OriginalValue = model.Detail.Value;
                }
            }
            return model;
        }

        /// <summary>
        /// Same merge as the overload above, applied to create contracts. Matching and appending
        /// follow the same InternalUID rules.
        /// </summary>
        public static NodeBase<ErrorMessageModelValueNode> Transform(NodeBase<ErrorMessageModelValueNode> list, CustomListDataContract<ErrorMessageCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<ErrorMessageModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var existingModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    if (!existingModels.ContainsKey(dc.InternalUID))
                    {
                        var newModel = Transform((ErrorMessageModel)null, dc);
                        list.AddChildNode(new ErrorMessageModelValueNode(newModel));
                        existingModels.Add(dc.InternalUID, newModel);
                    }
                    else
                    {
                        Transform(existingModels[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Same copy rules as the create overload, except that VersionNumber is also copied.
        /// </summary>
        public static ErrorMessageModel Transform(ErrorMessageModel model, ErrorMessageUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new ErrorMessageModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                if (dc.MarketplaceName != null)
                {
                    model.MarketplaceName.Value = dc.MarketplaceName;
                    model.MarketplaceName.OriginalValue = model.MarketplaceName.Value;
                }
                if (dc.PageId != null)
                {
                    model.PageId.Value = dc.PageId;
                    model.PageId.OriginalValue = model.PageId.Value;
                }
                if (dc.CurrentUrl != null)
                {
                    model.CurrentUrl.Value = dc.CurrentUrl;
                    model.CurrentUrl.OriginalValue = model.CurrentUrl.Value;
                }
                if (dc.ErrorDateTime.HasValue)
                {
                    model.ErrorDateTime.Value = dc.ErrorDateTime;
                    model.ErrorDateTime.OriginalValue = model.ErrorDateTime.Value;
                }
                if (dc.StackTrace != null)
                {
                    model.StackTrace.Value = dc.StackTrace;
                    model.StackTrace.OriginalValue = model.StackTrace.Value;
                }
                if (dc.Title != null)
                {
                    model.Title.Value = dc.Title;
                    model.Title.OriginalValue = model.Title.Value;
                }
                if (dc.Detail != null)
                {
                    model.Detail.Value = dc.Detail;
                    model.Detail.OriginalValue = model.Detail.Value;
                }
                // VersionNumber is copied unconditionally, like Id, so it always matches the
                // contract that was last applied.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }
            return model;
        }

        /// <summary>
        /// Same merge as the other list overloads, applied to update contracts. Each item is routed
        /// through the update overload, so VersionNumber is refreshed on existing models too.
        /// </summary>
        public static NodeBase<ErrorMessageModelValueNode> Transform(NodeBase<ErrorMessageModelValueNode> list, CustomListDataContract<ErrorMessageUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<ErrorMessageModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var existingModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    if (!existingModels.ContainsKey(dc.InternalUID))
                    {
                        var newModel = Transform((ErrorMessageModel)null, dc);
                        list.AddChildNode(new ErrorMessageModelValueNode(newModel));
                        existingModels.Add(dc.InternalUID, newModel);
                    }
                    else
                    {
                        Transform(existingModels[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Builds a query contract from search parameters. A null model gives a null contract
        /// rather than an empty one.
        /// </summary>
        public static SearchLocationsQueryParametersDataContract Transform(SearchLocationsQueryParametersModel model)
        {
            SearchLocationsQueryParametersDataContract dc = null;
            if (model != null)
            {
                dc = new SearchLocationsQueryParametersDataContract();

                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                // Each field is copied only if its wrapper exists and holds a value. A missing or
                // empty field leaves the contract property at its default, so the service sees it
                // as not set.
                if (model.CompanyCode != null && model.CompanyCode.HasValue)
                {
                    dc.CompanyCode = model.CompanyCode.Value;
                }
                if (model.LocationCode != null && model.LocationCode.HasValue)
                {
                    dc.LocationCode = model.LocationCode.Value;
                }
                if (model.Address != null && model.Address.HasValue)
                {
                    dc.Address = model.Address.Value;
                }
                if (model.ZipCode != null && model.ZipCode.HasValue)
                {
                    dc.ZipCode = model.ZipCode.Value;
                }
                if (model.StartIdx != null && model.StartIdx.HasValue)
                {
                    // The index is narrowed with an explicit int cast before being stored on the
                    // contract.
                    dc.StartIdx = (int)model.StartIdx.Value;
                }
                if (model.EndIdx != null && model.EndIdx.HasValue)
                {
                    dc.EndIdx = (int)model.EndIdx.Value;
                }
                if (model.OrderParam != null && model.OrderParam.HasValue)
                {
                    // OrderParam is unwrapped twice: first from the model wrapper, then from the
                    // value it holds.
                    dc.OrderParam = model.OrderParam.Value.Value;
                }
                if (model.GetAuditFields != null && model.GetAuditFields.HasValue)
                {
                    dc.GetAuditFields = model.GetAuditFields.Value;
                }
            }
            return dc;
        }

        /// <summary>
        /// Converts every child node of a search-parameter tree into its contract form, in child
        /// order.
        /// </summary>
        public static CustomListDataContract<SearchLocationsQueryParametersDataContract> Transform(NodeBase<SearchLocationsQueryParametersModelValueNode> models)
        {
            CustomListDataContract<SearchLocationsQueryParametersDataContract> dcs = null;
            // A null tree or a tree without children returns null, not an empty list.
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<SearchLocationsQueryParametersDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<SearchLocationsQueryParametersDataContract>();
                foreach (var model in models.ChildNodes)
                {
                    // Each child's Value goes through the single-model overload above, so a child
                    // whose Value is null adds a null entry to the list.
                    dcs.Items.Add(Transform(model.Value));
                }
            }
            return dcs;
        }
    }
}
