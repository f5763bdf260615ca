#region Preamble
//generated code please do not modify
#endregion

using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Users.Models
{
    public static partial class UsersModelsAdapter
    {
        /// <summary>
        /// Copies a query-parameters data contract onto a view model and returns that model. If dc
        /// is null, the model is returned as passed in, even when it is null. A new model is
        /// created only when one is needed, and existing values survive wherever the contract field
        /// is null.
        /// </summary>
        public static UserAccessLoggingGetByUserCodeQueryParametersModel Transform(UserAccessLoggingGetByUserCodeQueryParametersModel model, AlneDex.Services.Community.Contracts.Users.UserAccessLoggingGetByUserCodeQueryParametersDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new UserAccessLoggingGetByUserCodeQueryParametersModel();
                }

                // InternalUID is copied without a null check, so it always follows the contract.
                // The list overload below uses it as the key for matching models to contracts.
                model.InternalUID = dc.InternalUID;

                // Each optional field is copied only when the contract carries a value, so a null
                // in the contract never clears a value the model already holds.
                if (dc.Code != null)
                {
                    model.Code.Value = dc.Code;
                    // Setting OriginalValue from the value just assigned makes the two equal right
                    // after loading. This applies to each field copied this way.
                    model.Code.OriginalValue = model.Code.Value;
                }

                if (dc.StartIdx != null)
                {
                    model.StartIdx.Value = dc.StartIdx;
                    model.StartIdx.OriginalValue = model.StartIdx.Value;
                }

                if (dc.EndIdx != null)
                {
                    model.EndIdx.Value = dc.EndIdx;
                    model.EndIdx.OriginalValue = model.EndIdx.Value;
                }

                if (dc.OrderParam != null)
                {
                    model.OrderParam.Value = dc.OrderParam;
                    model.OrderParam.OriginalValue = model.OrderParam.Value;
                }

                if (dc.GetAuditFields != null)
                {
                    model.GetAuditFields.Value = dc.GetAuditFields;
                    model.GetAuditFields.OriginalValue = model.GetAuditFields.Value;
                }
            }
            return model;
        }

        /// <summary>
        /// Merges a list of contracts into a model tree, matching items by InternalUID. Matching
        /// nodes are updated in place and unknown ones are appended. For example, if the tree holds
        /// A and B and the contracts hold B and C, B is refreshed, C is added, and the result is A,
        /// B, C. Nodes missing from the contracts are kept.
        /// </summary>
        public static NodeBase<UserAccessLoggingGetByUserCodeQueryParametersModelValueNode> Transform(NodeBase<UserAccessLoggingGetByUserCodeQueryParametersModelValueNode> list,
                CustomListDataContract<AlneDex.Services.Community.Contracts.Users.UserAccessLoggingGetByUserCodeQueryParametersDataContract> dcs)
        {
            // A null or empty contract list returns the tree untouched, and HasMoreChildNodes is
            // not changed in that case.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<UserAccessLoggingGetByUserCodeQueryParametersModelValueNode>();
                }

                // The paging flag is copied from the contract list every time a non-empty batch
                // arrives.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // The lookup is built from the nodes already present. ToDictionary throws if two
                // existing nodes share an InternalUID, and it fails if a node's Value is null.
                Dictionary<Guid, UserAccessLoggingGetByUserCodeQueryParametersModel> itemsByUID = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (AlneDex.Services.Community.Contracts.Users.UserAccessLoggingGetByUserCodeQueryParametersDataContract dc in dcs.Items)
                {
                    // Each contract either creates a new node or refreshes the model already keyed
                    // by its InternalUID.
                    if (!itemsByUID.ContainsKey(dc.InternalUID))
                    {
                        // Passing null makes the single-item Transform allocate a fresh model.
                        var newItem = Transform(null, dc);
                        list.AddChildNode(new UserAccessLoggingGetByUserCodeQueryParametersModelValueNode(newItem));
                        // Registering the new item here means a later contract with the same
                        // InternalUID in the same batch updates this item instead of adding a
                        // second node.
                        itemsByUID.Add(dc.InternalUID, newItem);
                    }
                    else
                    {
                        // The model is changed in place, so its node in the tree sees the update
                        // without being replaced.
                        Transform(itemsByUID[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Builds a membership data contract from a model and returns null for a null model. Any
        /// model field that is null or has no value is skipped, so the matching contract property
        /// keeps its default.
        /// </summary>
        public static AlneDex.Services.Community.Contracts.Users.MembershipDataContract Transform(MembershipModel model)
        {
            AlneDex.Services.Community.Contracts.Users.MembershipDataContract dc = null;
            if (model != null)
            {
                dc = new AlneDex.Services.Community.Contracts.Users.MembershipDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                if (model.State != null && model.State.HasValue)
                {
                    // State and AdministrativeUser are unwrapped twice, through State.Value.Value,
                    // while CAT is unwrapped once. Each assignment follows the type that the model
                    // property exposes.
                    dc.State = model.State.Value.Value;
                }
                if (model.AdministrativeUser != null && model.AdministrativeUser.HasValue)
                {
                    dc.AdministrativeUser = model.AdministrativeUser.Value.Value;
                }
                if (model.CAT != null && model.CAT.HasValue)
                {
                    dc.CAT = model.CAT.Value;
                }
                if (model.PortalsIds != null)
                {
                    // The three id collections are converted through SOAAdapter.Transform only
                    // when present. Otherwise the contract property keeps its default.
                    dc.PortalsIds = SOAAdapter.Transform(model.PortalsIds);
                }
                if (model.MarketplacesIds != null)
                {
                    dc.MarketplacesIds = SOAAdapter.Transform(model.MarketplacesIds);
                }
                if (model.CompaniesIds != null)
                {
                    dc.CompaniesIds = SOAAdapter.Transform(model.CompaniesIds);
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    // Id is unwrapped twice, like State. CompanyId and UserId take a single Value.
                    dc.Id = model.Id.Value.Value;
                }
                if (model.CompanyId != null && model.CompanyId.HasValue)
                {
                    dc.CompanyId = model.CompanyId.Value;
                }
                if (model.UserId != null && model.UserId.HasValue)
                {
                    dc.UserId = model.UserId.Value;
                }
                // Audit data is copied onto the contract only in this general mapping.
                // TransformToCreate and TransformToUpdate do not call FillAuditData.
                ModelHelper.FillAuditData(dc, model);
            }
            return dc;
        }

        /// <summary>
        /// Converts every child node of a membership tree into contracts, in ChildNodes order. A
        /// null tree, or one with no children, gives null rather than an empty list.
        /// </summary>
        public static CustomListDataContract<AlneDex.Services.Community.Contracts.Users.MembershipDataContract> Transform(NodeBase<MembershipModelValueNode> models)
        {
            CustomListDataContract<AlneDex.Services.Community.Contracts.Users.MembershipDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<AlneDex.Services.Community.Contracts.Users.MembershipDataContract>();
                // Items is assigned explicitly so Add has a list to append to. HasMoreEntities is
                // not set by this conversion.
                dcs.Items = new CustomList<AlneDex.Services.Community.Contracts.Users.MembershipDataContract>();
                foreach (MembershipModelValueNode vn in models.ChildNodes)
                {
                    // A node whose Value is null adds a null entry, because the single-item
                    // Transform returns null for a null model.
                    dcs.Items.Add(Transform(vn.Value));
                }
            }
            return dcs;
        }

        /// <summary>
        /// Maps a membership model onto the create contract. The fields and guards match
        /// Transform(MembershipModel), except that no audit data is filled in and a null model
        /// yields null.
        /// </summary>
        public static AlneDex.Services.Community.Contracts.Users.MembershipCreateDataContract TransformToCreate(MembershipModel model)
        {
            AlneDex.Services.Community.Contracts.Users.MembershipCreateDataContract dc = null;
            if (model != null)
            {
                dc = new AlneDex.Services.Community.Contracts.Users.MembershipCreateDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                if (model.State != null && model.State.HasValue)
                {
                    // As in the general mapping, each value-bearing property is copied only when
                    // it is non-null and reports HasValue. Otherwise the contract keeps its
                    // default.
                    dc.State = model.State.Value.Value;
                }
                if (model.AdministrativeUser != null && model.AdministrativeUser.HasValue)
                {
                    dc.AdministrativeUser = model.AdministrativeUser.Value.Value;
                }
                if (model.CAT != null && model.CAT.HasValue)
                {
                    dc.CAT = model.CAT.Value;
                }
                if (model.PortalsIds != null)
                {
                    // Id collections pass through the same SOAAdapter conversion used by the other
                    // mappings, and only when they are non-null.
                    dc.PortalsIds = SOAAdapter.Transform(model.PortalsIds);
                }
                if (model.MarketplacesIds != null)
                {
                    dc.MarketplacesIds = SOAAdapter.Transform(model.MarketplacesIds);
                }
                if (model.CompaniesIds != null)
                {
                    dc.CompaniesIds = SOAAdapter.Transform(model.CompaniesIds);
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }
                if (model.CompanyId != null && model.CompanyId.HasValue)
                {
                    dc.CompanyId = model.CompanyId.Value;
                }
                if (model.UserId != null && model.UserId.HasValue)
                {
                    dc.UserId = model.UserId.Value;
                }
            }
            return dc;
        }

        /// <summary>
        /// Produces the list of create contracts in child order. A null or childless tree returns
        /// null instead of an empty list.
        /// </summary>
        public static CustomListDataContract<AlneDex.Services.Community.Contracts.Users.MembershipCreateDataContract> TransformToCreate(NodeBase<MembershipModelValueNode> models)
        {
            CustomListDataContract<AlneDex.Services.Community.Contracts.Users.MembershipCreateDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<AlneDex.Services.Community.Contracts.Users.MembershipCreateDataContract>();
                dcs.Items = new CustomList<AlneDex.Services.Community.Contracts.Users.MembershipCreateDataContract>();
                foreach (MembershipModelValueNode vn in models.ChildNodes)
                {
                    // Each node is mapped on its own through TransformToCreate. A null Value adds
                    // a null entry.
                    dcs.Items.Add(TransformToCreate(vn.Value));
                }
            }
            return dcs;
        }

        /// <summary>
        /// Maps a membership model onto the update contract with the same field rules as the create
        /// mapping. In addition, VersionNumber is carried over when present, and no audit data is
        /// filled in.
        /// </summary>
        public static AlneDex.Services.Community.Contracts.Users.MembershipUpdateDataContract TransformToUpdate(MembershipModel model)
        {
            AlneDex.Services.Community.Contracts.Users.MembershipUpdateDataContract dc = null;
            if (model != null)
            {
                dc = new AlneDex.Services.Community.Contracts.Users.MembershipUpdateDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                if (model.State != null && model.State.HasValue)
                {
                    dc.State = model.State.Value.Value;
                }
                if (model.AdministrativeUser != null && model.AdministrativeUser.HasValue)
                {
                    dc.AdministrativeUser = model.AdministrativeUser.Value.Value;
                }
                if (model.CAT != null && model.CAT.HasValue)
                {
                    dc.CAT = model.CAT.Value;
                }
                if (model.PortalsIds != null)
                {
                    dc.PortalsIds = SOAAdapter.Transform(model.PortalsIds);
                }
                if (model.MarketplacesIds != null)
                {
                    dc.MarketplacesIds = SOAAdapter.Transform(model.MarketplacesIds);
                }
                if (model.CompaniesIds != null)
                {
                    dc.CompaniesIds = SOAAdapter.Transform(model.CompaniesIds);
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }
                if (model.CompanyId != null && model.CompanyId.HasValue)
                {
                    dc.CompanyId = model.CompanyId.Value;
                }
                if (model.UserId != null && model.UserId.HasValue)
                {
                    dc.UserId = model.UserId.Value;
                }
                // VersionNumber is unwrapped twice, like State and Id. If it is missing, the
                // contract keeps its default version value.
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                {
                    dc.VersionNumber = model.VersionNumber.Value.Value;
                }
            }
            return dc;
        }

        /// <summary>
        /// Produces the list of update contracts in child order. A null or childless tree returns
        /// null.
        /// </summary>
        public static CustomListDataContract<AlneDex.Services.Community.Contracts.Users.MembershipUpdateDataContract> TransformToUpdate(NodeBase<MembershipModelValueNode> models)
        {
            CustomListDataContract<AlneDex.Services.Community.Contracts.Users.MembershipUpdateDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<AlneDex.Services.Community.Contracts.Users.MembershipUpdateDataContract>();
                dcs.Items = new CustomList<AlneDex.Services.Community.Contracts.Users.MembershipUpdateDataContract>();
                foreach (MembershipModelValueNode vn in models.ChildNodes)
                {
                    // Each node goes through TransformToUpdate, so VersionNumber travels with
                    // every item. A node with a null Value adds a null entry.
                    dcs.Items.Add(TransformToUpdate(vn.Value));
                }
            }
            return dcs;
        }
    }
}
