/*
 * Converts between service data contracts and tree-based MVC models for two shapes: admin-mode
 * membership company access query parameters, which are only read from contracts, and user
 * select-search result rows, which go both ways. Each single-item Transform copies fields into
 * value nodes and sets OriginalValue to the new Value, so a freshly loaded model shows no pending
 * edits. The list overloads merge an incoming page into an existing NodeBase by InternalUID:
 * unseen entries are appended as new nodes, and known ones are updated in place through the
 * single-item overload. The model-to-contract direction returns null instead of an empty result.
 */
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Mvc.Community.Users.Models;

namespace AlneDex.Mvc.Community.Users.Models
{
    public static partial class UsersModelsAdapter
    {
        /// <summary>
        /// Returns model untouched, and possibly null, when dc is null; otherwise a null model is
        /// created first and its scalar fields are overwritten from the contract.
        /// </summary>
        public static MembershipCompaniesAccessesInAdminModeQueryParametersModel Transform(MembershipCompaniesAccessesInAdminModeQueryParametersModel model, AlneDex.Services.Community.Contracts.Users.MembershipCompaniesAccessesInAdminModeQueryParametersDataContract dc)
        {
            if (dc != null)
            {
                if (model == null) { model = new MembershipCompaniesAccessesInAdminModeQueryParametersModel(); }
                model.InternalUID = dc.InternalUID;
                model.AdminModeCompanyCode.Value = dc.AdminModeCompanyCode;
                model.AdminModeCompanyCode.OriginalValue = model.AdminModeCompanyCode.Value;
                model.VAT.Value = dc.VAT;
                model.VAT.OriginalValue = model.VAT.Value;
                model.QuickSearch.Value = dc.QuickSearch;
                model.QuickSearch.OriginalValue = model.QuickSearch.Value;
                // A collection is rebuilt only when the contract holds at least one entry, so a
                // null or empty contract list keeps whatever node the model already had instead of
                // clearing it. The new node is stored as both Value and OriginalValue before its
                // children are added.
                if (dc.MarketplaceCodes != null && dc.MarketplaceCodes.Count > 0)
                {
                    model.MarketplaceCodes.Value = new NodeBase<StringValueNode>();
                    model.MarketplaceCodes.OriginalValue = model.MarketplaceCodes.Value;
                    foreach (var item in dc.MarketplaceCodes) { model.MarketplaceCodes.Value.AddChildNode(new StringValueNode(item)); }
                }
                if (dc.PortalsIds != null && dc.PortalsIds.Count > 0)
                {
                    model.PortalsIds.Value = new NodeBase<Int64ValueNode>();
                    model.PortalsIds.OriginalValue = model.PortalsIds.Value;
                    foreach (var item in dc.PortalsIds) { model.PortalsIds.Value.AddChildNode(new Int64ValueNode(item)); }
                }
                if (dc.MarketplacesIds != null && dc.MarketplacesIds.Count > 0)
                {
                    model.MarketplacesIds.Value = new NodeBase<Int64ValueNode>();
                    model.MarketplacesIds.OriginalValue = model.MarketplacesIds.Value;
                    foreach (var item in dc.MarketplacesIds) { model.MarketplacesIds.Value.AddChildNode(new Int64ValueNode(item)); }
                }
                if (dc.CompaniesId != null && dc.CompaniesId.Count > 0)
                {
                    model.CompaniesId.Value = new NodeBase<Int64ValueNode>();
                    model.CompaniesId.OriginalValue = model.CompaniesId.Value;
                    foreach (var item in dc.CompaniesId) { model.CompaniesId.Value.AddChildNode(new Int64ValueNode(item)); }
                }
                // StartIdx and EndIdx follow the same rule: a null bound in the contract leaves
                // the model's existing bound in place.
                if (dc.StartIdx != null)
                {
                    model.StartIdx.Value = dc.StartIdx; model.StartIdx.OriginalValue = model.StartIdx.Value;
                }
                if (dc.EndIdx != null)
                {
                    model.EndIdx.Value = dc.EndIdx; model.EndIdx.OriginalValue = model.EndIdx.Value;
                }
            }
            return model;
        }


        /// <summary>
        /// Returns list unchanged when dcs is null or empty, and in that case HasMoreChildNodes is
        /// not updated either.
        /// </summary>
        public static NodeBase<MembershipCompaniesAccessesInAdminModeQueryParametersModelValueNode> Transform(NodeBase<MembershipCompaniesAccessesInAdminModeQueryParametersModelValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.Users.MembershipCompaniesAccessesInAdminModeQueryParametersDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) { list = new NodeBase<MembershipCompaniesAccessesInAdminModeQueryParametersModelValueNode>(); }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes the models already in the tree by InternalUID. ToDictionary throws if
                // two existing nodes share an InternalUID.
                var refModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                MembershipCompaniesAccessesInAdminModeQueryParametersModel model;
                foreach (var item in dcs.Items)
                {
                    // Example: the tree holds UIDs A and B and the page brings B and C. B is
                    // updated in place, C is appended and indexed, so a second C later in the same
                    // page updates the new node rather than adding a duplicate.
                    if (!refModels.ContainsKey(item.InternalUID))
                    {
                        // The cast picks the single-item contract-to-model overload, which builds
                        // a fresh model because it receives null.
                        model = Transform((MembershipCompaniesAccessesInAdminModeQueryParametersModel)null, item);
                        list.AddChildNode(new MembershipCompaniesAccessesInAdminModeQueryParametersModelValueNode(model));
                        refModels.Add(item.InternalUID, model);
                    }
                    else
                    {
                        Transform(refModels[item.InternalUID], item);
                    }
                }
            }
            return list;
        }


        /// <summary>
        /// Returns null for a null model. A field is copied only when its node exists and HasValue
        /// is true, so a missing value leaves the contract's default.
        /// </summary>
        public static AlneDex.Services.Community.Contracts.Users.UsersSelectSearchQueryResultSetDataContract Transform(UsersSelectSearchQueryResultSetModel model)
        {
            AlneDex.Services.Community.Contracts.Users.UsersSelectSearchQueryResultSetDataContract dc = null;
            if (model != null)
            {
                dc = new AlneDex.Services.Community.Contracts.Users.UsersSelectSearchQueryResultSetDataContract();
                if (model != null) { dc.InternalUID = model.InternalUID; }
                // Id is read through Value.Value, which unwraps the node and then its inner value.
                if (model.Id != null && model.Id.HasValue) { dc.Id = model.Id.Value.Value; }
                if (model.Code != null && model.Code.HasValue) { dc.Code = model.Code.Value; }
                if (model.DisplayName != null && model.DisplayName.HasValue) { dc.DisplayName = model.DisplayName.Value; }
                if (model.EmailAddress != null && model.EmailAddress.HasValue) { dc.EmailAddress = model.EmailAddress.Value; }
            }
            return dc;
        }


        /// <summary>
        /// Returns null, not an empty list, when models is null or has no children. Items keep the
        /// tree's child order. A child whose Value is null adds a null entry, because the
        /// model-to-contract overload returns null for it.
        /// </summary>
        public static CustomListDataContract<AlneDex.Services.Community.Contracts.Users.UsersSelectSearchQueryResultSetDataContract> Transform(NodeBase<UsersSelectSearchQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<AlneDex.Services.Community.Contracts.Users.UsersSelectSearchQueryResultSetDataContract> list = null;
            if (models != null && models.HasChildNodes)
            {
                list = new CustomListDataContract<AlneDex.Services.Community.Contracts.Users.UsersSelectSearchQueryResultSetDataContract>();
                list.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Users.UsersSelectSearchQueryResultSetDataContract>();
                foreach (var model in models.ChildNodes)
                {
                    list.Items.Add(Transform(model.Value));
                }
            }
            return list;
        }


        /// <summary>
        /// Unlike the model-to-contract overload, this one copies all four fields with no checks.
        /// Null contract fields overwrite the model's values, and the Id, Code, DisplayName and
        /// EmailAddress nodes are used directly.
        /// </summary>
        public static UsersSelectSearchQueryResultSetModel Transform(UsersSelectSearchQueryResultSetModel model, AlneDex.Services.Community.Contracts.Users.UsersSelectSearchQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null) { model = new UsersSelectSearchQueryResultSetModel(); }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id; model.Id.OriginalValue = model.Id.Value;
                model.Code.Value = dc.Code; model.Code.OriginalValue = model.Code.Value;
                model.DisplayName.Value = dc.DisplayName; model.DisplayName.OriginalValue = model.DisplayName.Value;
                model.EmailAddress.Value = dc.EmailAddress; model.EmailAddress.OriginalValue = model.EmailAddress.Value;
            }
            return model;
        }


        /// <summary>
        /// Uses the same InternalUID merge as the query-parameter list overload. HasMoreChildNodes
        /// takes the value of the latest non-empty page only.
        /// </summary>
        public static NodeBase<UsersSelectSearchQueryResultSetModelValueNode> Transform(NodeBase<UsersSelectSearchQueryResultSetModelValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.Users.UsersSelectSearchQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) { list = new NodeBase<UsersSelectSearchQueryResultSetModelValueNode>(); }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // ToDictionary throws here as well if the tree already holds two nodes with the
                // same InternalUID.
                var refModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                UsersSelectSearchQueryResultSetModel model;
                foreach (var item in dcs.Items)
                {
                    if (!refModels.ContainsKey(item.InternalUID))
                    {
                        model = Transform((UsersSelectSearchQueryResultSetModel)null, item);
                        list.AddChildNode(new UsersSelectSearchQueryResultSetModelValueNode(model));
                        refModels.Add(item.InternalUID, model);
                    }
                    else
                    {
                        // An existing model is updated in place, and its node keeps its position
                        // in the tree.
                        Transform(refModels[item.InternalUID], item);
                    }
                }
            }
            return list;
        }
    }
}
