/*
 * Converts between service data contracts and MVC tree models for four company query result sets.
 * The two-argument Transform overloads copy a single contract into a new or existing model and set
 * each field's Value and OriginalValue to the same contract value. The list overloads merge a
 * CustomListDataContract into a NodeBase, matching items by InternalUID. The one-argument
 * overloads go the other way, from model to contract and from node tree to contract list, for
 * three of the four result sets. The VAT-existence result set is only ever read into models.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AlneDex.Services.Community.Contracts.Companies;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Companies.Models
{
    public static partial class CompaniesModelsAdapter
    {
        /// <summary>
        /// Fills the given model from the contract, creating one when model is null; a null
        /// contract returns the model untouched, so null in and null out is possible.
        /// ExistingVATCount is written through without a null check, so the model must already hold
        /// that field object.
        /// </summary>
        public static ValidateCompanyVATExistenceByCompanyCodeQueryResultSetModel Transform(ValidateCompanyVATExistenceByCompanyCodeQueryResultSetModel model, ValidateCompanyVATExistenceByCompanyCodeQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new ValidateCompanyVATExistenceByCompanyCodeQueryResultSetModel();

                model.InternalUID = dc.InternalUID;
                model.ExistingVATCount.Value = dc.ExistingVATCount;
                // OriginalValue is copied from Value after the assignment, so once the load
                // finishes both hold the same count.
                model.ExistingVATCount.OriginalValue = model.ExistingVATCount.Value;
            }
            return model;
        }

        /// <summary>
        /// Merges a contract list into a node tree and returns it. A null or empty contract list
        /// returns the tree as passed, possibly null, and leaves HasMoreChildNodes unchanged.
        /// Example: a tree holding UIDs A and B merged with contracts B and C updates B in place,
        /// appends a node for C and keeps A, giving A, B, C.
        /// </summary>
        public static NodeBase<ValidateCompanyVATExistenceByCompanyCodeQueryResultSetModelValueNode> Transform(NodeBase<ValidateCompanyVATExistenceByCompanyCodeQueryResultSetModelValueNode> list, CustomListDataContract<ValidateCompanyVATExistenceByCompanyCodeQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<ValidateCompanyVATExistenceByCompanyCodeQueryResultSetModelValueNode>();

                // The paging flag is copied only when there are items, so an empty page leaves the
                // previous flag in place.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes the nodes already in the tree by InternalUID. ToDictionary throws
                // ArgumentException if two existing nodes share a UID, and a node with a null
                // Value would throw here.
                Dictionary<Guid, ValidateCompanyVATExistenceByCompanyCodeQueryResultSetModel> modelsByUid = list.ToDictionary(node => node.Value.InternalUID, node => node.Value);

                foreach (var item in dcs.Items)
                {
                    if (!modelsByUid.ContainsKey(item.InternalUID))
                    {
                        // Casting null picks the model-and-contract overload, which builds a fresh
                        // model from the item.
                        var model = Transform((ValidateCompanyVATExistenceByCompanyCodeQueryResultSetModel)null, item);
                        list.AddChildNode(new ValidateCompanyVATExistenceByCompanyCodeQueryResultSetModelValueNode(model));
                        // Recording the new model means a UID that appears twice in the same
                        // contract list updates this node the second time instead of adding a
                        // duplicate.
                        modelsByUid.Add(item.InternalUID, model);
                    }
                    else
                        Transform(modelsByUid[item.InternalUID], item);
                }
            }
            return list;
        }

        /// <summary>
        /// Builds a contract from the model, or returns null for a null model. Each field is copied
        /// only when its wrapper exists and reports HasValue; otherwise the contract keeps its
        /// default. Value is used, not OriginalValue, so unsaved edits are what get sent.
        /// </summary>
        public static GetCompanyByTextforNewMembershipQueryResultSetDataContract Transform(GetCompanyByTextforNewMembershipQueryResultSetModel model)
        {
            GetCompanyByTextforNewMembershipQueryResultSetDataContract dc = null;
            if (model != null)
            {
                dc = new GetCompanyByTextforNewMembershipQueryResultSetDataContract();
                dc.InternalUID = model.InternalUID;

                if (model.Name != null && model.Name.HasValue)
                    dc.Name = model.Name.Value;
                if (model.Code != null && model.Code.HasValue)
                    dc.Code = model.Code.Value;
            }
            return dc;
        }

        /// <summary>
        /// Returns null, not an empty list, when the tree is null or has no child nodes.
        /// HasMoreChildNodes is not carried back into the contract list. Child order is kept.
        /// </summary>
        public static CustomListDataContract<GetCompanyByTextforNewMembershipQueryResultSetDataContract> Transform(NodeBase<GetCompanyByTextforNewMembershipQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<GetCompanyByTextforNewMembershipQueryResultSetDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<GetCompanyByTextforNewMembershipQueryResultSetDataContract>();
                dcs.Items = new CustomList<GetCompanyByTextforNewMembershipQueryResultSetDataContract>();
                foreach (GetCompanyByTextforNewMembershipQueryResultSetModelValueNode node in models.ChildNodes)
                    dcs.Items.Add(Transform(node.Value));
            }
            return dcs;
        }

        /// <summary>
        /// Same loading rule as the VAT overload, applied to Name and Code; both wrapper objects
        /// must exist on the model.
        /// </summary>
        public static GetCompanyByTextforNewMembershipQueryResultSetModel Transform(GetCompanyByTextforNewMembershipQueryResultSetModel model, GetCompanyByTextforNewMembershipQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new GetCompanyByTextforNewMembershipQueryResultSetModel();

                model.InternalUID = dc.InternalUID;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                model.Code.Value = dc.Code;
                model.Code.OriginalValue = model.Code.Value;
            }
            return model;
        }

        /// <summary>
        /// Same merge-by-InternalUID as the VAT list overload: existing entries are updated in
        /// place, new ones are appended, and a null or empty contract list returns the tree
        /// unchanged.
        /// </summary>
        public static NodeBase<GetCompanyByTextforNewMembershipQueryResultSetModelValueNode> Transform(NodeBase<GetCompanyByTextforNewMembershipQueryResultSetModelValueNode> list, CustomListDataContract<GetCompanyByTextforNewMembershipQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<GetCompanyByTextforNewMembershipQueryResultSetModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;
                Dictionary<Guid, GetCompanyByTextforNewMembershipQueryResultSetModel> modelsByUid = list.ToDictionary(node => node.Value.InternalUID, node => node.Value);

                foreach (var item in dcs.Items)
                {
                    if (!modelsByUid.ContainsKey(item.InternalUID))
                    {
                        var model = Transform((GetCompanyByTextforNewMembershipQueryResultSetModel)null, item);
                        list.AddChildNode(new GetCompanyByTextforNewMembershipQueryResultSetModelValueNode(model));
                        modelsByUid.Add(item.InternalUID, model);
                    }
                    else
                        Transform(modelsByUid[item.InternalUID], item);
                }
            }
            return list;
        }

        public static GetCompanyTypeModelByIdQueryResultSetDataContract Transform(GetCompanyTypeModelByIdQueryResultSetModel model)
        {
            GetCompanyTypeModelByIdQueryResultSetDataContract dc = null;
            if (model != null)
            {
                dc = new GetCompanyTypeModelByIdQueryResultSetDataContract();
                dc.InternalUID = model.InternalUID;

                if (model.Id != null && model.Id.HasValue)
                    dc.Id = model.Id.Value.Value;
                if (model.Reference != null && model.Reference.HasValue)
                    dc.Reference = model.Reference.Value;
            }
            return dc;
        }

        /// <summary>
        /// Null or childless trees give null; otherwise each child becomes one contract entry, in
        /// order.
        /// </summary>
        public static CustomListDataContract<GetCompanyTypeModelByIdQueryResultSetDataContract> Transform(NodeBase<GetCompanyTypeModelByIdQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<GetCompanyTypeModelByIdQueryResultSetDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<GetCompanyTypeModelByIdQueryResultSetDataContract>();
                dcs.Items = new CustomList<GetCompanyTypeModelByIdQueryResultSetDataContract>();
                foreach (GetCompanyTypeModelByIdQueryResultSetModelValueNode node in models.ChildNodes)
                    dcs.Items.Add(Transform(node.Value));
            }
            return dcs;
        }

        /// <summary>
        /// Loads Id and Reference into a new or existing model and sets each OriginalValue equal to
        /// the freshly loaded Value.
        /// </summary>
        public static GetCompanyTypeModelByIdQueryResultSetModel Transform(GetCompanyTypeModelByIdQueryResultSetModel model, GetCompanyTypeModelByIdQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new GetCompanyTypeModelByIdQueryResultSetModel();

                model.InternalUID = dc.InternalUID;
                // The contract Id is assigned into the wrapper's Value, which the unwrap in the
                // reverse overload reads back as a nullable.
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Reference.Value = dc.Reference;
                model.Reference.OriginalValue = model.Reference.Value;
            }
            return model;
        }

        /// <summary>
        /// Merges contracts into the tree by InternalUID. Existing ones are refreshed and new ones
        /// are appended, and HasMoreChildNodes follows the contract list's HasMoreEntities only
        /// when items are present.
        /// </summary>
        public static NodeBase<GetCompanyTypeModelByIdQueryResultSetModelValueNode> Transform(NodeBase<GetCompanyTypeModelByIdQueryResultSetModelValueNode> list, CustomListDataContract<GetCompanyTypeModelByIdQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<GetCompanyTypeModelByIdQueryResultSetModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;
                Dictionary<Guid, GetCompanyTypeModelByIdQueryResultSetModel> modelsByUid = list.ToDictionary(node => node.Value.InternalUID, node => node.Value);

                foreach (var item in dcs.Items)
                {
                    if (!modelsByUid.ContainsKey(item.InternalUID))
                    {
                        var model = Transform((GetCompanyTypeModelByIdQueryResultSetModel)null, item);
                        list.AddChildNode(new GetCompanyTypeModelByIdQueryResultSetModelValueNode(model));
                        modelsByUid.Add(item.InternalUID, model);
                    }
                    else
                        Transform(modelsByUid[item.InternalUID], item);
                }
            }
            return list;
        }

        /// <summary>
        /// Copies CompanyCode and UserCode from the model only where each wrapper is present and
        /// has a value; a missing field leaves the contract default.
        /// </summary>
        public static GetCompanyCodesByUserListActiveMembershipQueryResultSetDataContract Transform(GetCompanyCodesByUserListActiveMembershipQueryResultSetModel model)
        {
            GetCompanyCodesByUserListActiveMembershipQueryResultSetDataContract dc = null;
            if (model != null)
            {
                dc = new GetCompanyCodesByUserListActiveMembershipQueryResultSetDataContract();
                dc.InternalUID = model.InternalUID;

                if (model.CompanyCode != null && model.CompanyCode.HasValue)
                    dc.CompanyCode = model.CompanyCode.Value;
                if (model.UserCode != null && model.UserCode.HasValue)
                    dc.UserCode = model.UserCode.Value;
            }
            return dc;
        }

        /// <summary>
        /// Returns null for a null or childless tree, otherwise one contract per child in tree
        /// order, with no paging flag.
        /// </summary>
        public static CustomListDataContract<GetCompanyCodesByUserListActiveMembershipQueryResultSetDataContract> Transform(NodeBase<GetCompanyCodesByUserListActiveMembershipQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<GetCompanyCodesByUserListActiveMembershipQueryResultSetDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<GetCompanyCodesByUserListActiveMembershipQueryResultSetDataContract>();
                dcs.Items = new CustomList<GetCompanyCodesByUserListActiveMembershipQueryResultSetDataContract>();
                foreach (GetCompanyCodesByUserListActiveMembershipQueryResultSetModelValueNode node in models.ChildNodes)
                    dcs.Items.Add(Transform(node.Value));
            }
            return dcs;
        }

        /// <summary>
        /// Loads CompanyCode and UserCode and sets their originals, so both fields start out
        /// matching the contract.
        /// </summary>
        public static GetCompanyCodesByUserListActiveMembershipQueryResultSetModel Transform(GetCompanyCodesByUserListActiveMembershipQueryResultSetModel model, GetCompanyCodesByUserListActiveMembershipQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new GetCompanyCodesByUserListActiveMembershipQueryResultSetModel();

                model.InternalUID = dc.InternalUID;
                model.CompanyCode.Value = dc.CompanyCode;
                model.CompanyCode.OriginalValue = model.CompanyCode.Value;
                model.UserCode.Value = dc.UserCode;
                model.UserCode.OriginalValue = model.UserCode.Value;
            }
            return model;
        }

        /// <summary>
        /// Merges a page of contracts into the tree. With existing UIDs X and a page of X, Y, X,
        /// the first X is updated, Y is appended, and the second X updates the same model again, so
        /// the later values win.
        /// </summary>
        public static NodeBase<GetCompanyCodesByUserListActiveMembershipQueryResultSetModelValueNode> Transform(NodeBase<GetCompanyCodesByUserListActiveMembershipQueryResultSetModelValueNode> list, CustomListDataContract<GetCompanyCodesByUserListActiveMembershipQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<GetCompanyCodesByUserListActiveMembershipQueryResultSetModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;
                Dictionary<Guid, GetCompanyCodesByUserListActiveMembershipQueryResultSetModel> modelsByUid = list.ToDictionary(node => node.Value.InternalUID, node => node.Value);

                foreach (var item in dcs.Items)
                {
                    if (!modelsByUid.ContainsKey(item.InternalUID))
                    {
                        var model = Transform((GetCompanyCodesByUserListActiveMembershipQueryResultSetModel)null, item);
                        list.AddChildNode(new GetCompanyCodesByUserListActiveMembershipQueryResultSetModelValueNode(model));
                        modelsByUid.Add(item.InternalUID, model);
                    }
                    else
                        Transform(modelsByUid[item.InternalUID], item);
                }
            }
            return list;
        }
    }
}
