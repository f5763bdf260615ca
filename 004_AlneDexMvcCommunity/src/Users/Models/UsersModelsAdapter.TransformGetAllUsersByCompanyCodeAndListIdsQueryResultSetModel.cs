/*
 * Converts user and admin IP query results between two shapes: view models, whose fields are
 * wrapper objects with HasValue, Value and OriginalValue, and flat data contracts. Each result
 * kind has four overloads: model to contract, node tree to contract list, contract into model, and
 * contract list merged into a node tree. The two list overloads loop over their items and call the
 * matching single-item overload. Merging matches items by InternalUID, so a result already in the
 * tree is updated in place instead of being added again.
 */
using System.Linq;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.Users;
using Fenlalio.Translator.DataContracts;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Users.Models
{
    public static partial class UsersModelsAdapter
    {
        /// <summary>
        /// Returns null for a null model. A field is copied only when its wrapper exists and
        /// HasValue is true; otherwise the contract keeps that field's default. UserId and UserType
        /// are unwrapped twice, because the wrapper's Value is read through its own Value.
        /// </summary>
        public static GetAllUsersByCompanyCodeAndListIdsQueryResultSetDataContract Transform(GetAllUsersByCompanyCodeAndListIdsQueryResultSetModel model)
        {
            GetAllUsersByCompanyCodeAndListIdsQueryResultSetDataContract dc = null;
            if (model != null)
            {
                dc = new GetAllUsersByCompanyCodeAndListIdsQueryResultSetDataContract();
                if (model != null) dc.InternalUID = model.InternalUID;
                if (model.UserId != null && model.UserId.HasValue) dc.UserId = model.UserId.Value.Value;
                if (model.Code != null && model.Code.HasValue) dc.Code = model.Code.Value;
                if (model.DisplayName != null && model.DisplayName.HasValue) dc.DisplayName = model.DisplayName.Value;
                if (model.UserName != null && model.UserName.HasValue) dc.UserName = model.UserName.Value;
                if (model.UserType != null && model.UserType.HasValue) dc.UserType = model.UserType.Value.Value;
                if (model.EmailAddress != null && model.EmailAddress.HasValue) dc.EmailAddress = model.EmailAddress.Value;
            }
            return dc;
        }
        /// <summary>
        /// Returns null, not an empty list, when the tree is null or has no child nodes. Children
        /// are converted in tree order. A child whose Value is null adds a null entry, because the
        /// single-item overload returns null for a null model.
        /// </summary>
        public static CustomListDataContract<GetAllUsersByCompanyCodeAndListIdsQueryResultSetDataContract> Transform(NodeBase<GetAllUsersByCompanyCodeAndListIdsQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<GetAllUsersByCompanyCodeAndListIdsQueryResultSetDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<GetAllUsersByCompanyCodeAndListIdsQueryResultSetDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<GetAllUsersByCompanyCodeAndListIdsQueryResultSetDataContract>();
                foreach (var model in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(model.Value));
                }
            }
            return dcs;
        }
        /// <summary>
        /// With a null contract, the given model is returned unchanged, and that may be null.
        /// Otherwise every contract field is written, whatever its value. Each OriginalValue is
        /// then set to the value just loaded, so the model starts with current and original values
        /// equal. The wrappers are used without null checks, so they must already exist on the
        /// model.
        /// </summary>
        public static GetAllUsersByCompanyCodeAndListIdsQueryResultSetModel Transform(GetAllUsersByCompanyCodeAndListIdsQueryResultSetModel model, GetAllUsersByCompanyCodeAndListIdsQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null) model = new GetAllUsersByCompanyCodeAndListIdsQueryResultSetModel();
                model.InternalUID = dc.InternalUID;
                model.UserId.Value = dc.UserId;
                model.UserId.OriginalValue = model.UserId.Value;
                model.Code.Value = dc.Code;
                model.Code.OriginalValue = model.Code.Value;
                model.DisplayName.Value = dc.DisplayName;
                model.DisplayName.OriginalValue = model.DisplayName.Value;
                model.UserName.Value = dc.UserName;
                model.UserName.OriginalValue = model.UserName.Value;
                model.UserType.Value = dc.UserType;
                model.UserType.OriginalValue = model.UserType.Value;
                model.EmailAddress.Value = dc.EmailAddress;
                model.EmailAddress.OriginalValue = model.EmailAddress.Value;
            }
            return model;
        }
        /// <summary>
        /// An empty or null contract list leaves the tree untouched, including HasMoreChildNodes,
        /// and the tree may then come back null. For example, a tree holding A and B merged with
        /// contracts B and C updates B in place, appends C and keeps A.
        /// </summary>
        public static NodeBase<GetAllUsersByCompanyCodeAndListIdsQueryResultSetModelValueNode> Transform(NodeBase<GetAllUsersByCompanyCodeAndListIdsQueryResultSetModelValueNode> list, CustomListDataContract<GetAllUsersByCompanyCodeAndListIdsQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) list = new NodeBase<GetAllUsersByCompanyCodeAndListIdsQueryResultSetModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // ToDictionary throws if two existing nodes share an InternalUID, so the tree must
                // hold unique ids before a merge.
                var existingItems = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    if (!existingItems.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new GetAllUsersByCompanyCodeAndListIdsQueryResultSetModelValueNode(model));
                        // The new model is registered here, so a later contract in the same batch
                        // with the same InternalUID updates it instead of adding a second node.
                        existingItems.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The return value is not needed, because a non-null model is filled and
                        // returned as the same object.
                        Transform(existingItems[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Same rules as the user overload: a null model gives null, and only wrappers that exist
        /// and have a value are copied. Id and VersionDate are unwrapped twice.
        /// </summary>
        public static AdminIpsSearchQueryResultSetDataContract Transform(AdminIpsSearchQueryResultSetModel model)
        {
            AdminIpsSearchQueryResultSetDataContract dc = null;
            if (model != null)
            {
                dc = new AdminIpsSearchQueryResultSetDataContract();
                if (model != null) dc.InternalUID = model.InternalUID;
                if (model.Id != null && model.Id.HasValue) dc.Id = model.Id.Value.Value;
                if (model.IP != null && model.IP.HasValue) dc.IP = model.IP.Value;
                if (model.Name != null && model.Name.HasValue) dc.Name = model.Name.Value;
                if (model.VersionDate != null && model.VersionDate.HasValue) dc.VersionDate = model.VersionDate.Value.Value;
            }
            return dc;
        }
        /// <summary>
        /// Same behaviour as the user list overload: it returns null when the tree has no child
        /// nodes, and null child values become null entries.
        /// </summary>
        public static CustomListDataContract<AdminIpsSearchQueryResultSetDataContract> Transform(NodeBase<AdminIpsSearchQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<AdminIpsSearchQueryResultSetDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<AdminIpsSearchQueryResultSetDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AdminIpsSearchQueryResultSetDataContract>();
                foreach (var model in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(model.Value));
                }
            }
            return dcs;
        }
        /// <summary>
        /// With a non-null contract, all four fields are overwritten and each OriginalValue is
        /// reset to the loaded value. The wrappers must already exist on the model.
        /// </summary>
        public static AdminIpsSearchQueryResultSetModel Transform(AdminIpsSearchQueryResultSetModel model, AdminIpsSearchQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null) model = new AdminIpsSearchQueryResultSetModel();
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.IP.Value = dc.IP;
                model.IP.OriginalValue = model.IP.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                model.VersionDate.Value = dc.VersionDate;
                model.VersionDate.OriginalValue = model.VersionDate.Value;
            }
            return model;
        }
        /// <summary>
        /// Merges by InternalUID just like the user tree overload: matches are updated in place,
        /// new ids are appended, and nodes missing from the batch are kept.
        /// </summary>
        public static NodeBase<AdminIpsSearchQueryResultSetModelValueNode> Transform(NodeBase<AdminIpsSearchQueryResultSetModelValueNode> list, CustomListDataContract<AdminIpsSearchQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) list = new NodeBase<AdminIpsSearchQueryResultSetModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var existingItems = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    if (!existingItems.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new AdminIpsSearchQueryResultSetModelValueNode(model));
                        existingItems.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(existingItems[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

    }
}
