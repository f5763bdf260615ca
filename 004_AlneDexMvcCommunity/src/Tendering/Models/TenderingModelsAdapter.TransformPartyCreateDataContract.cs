/*
 * Converts tendering data between service contracts and MVC view models in both directions. Party
 * create contracts are copied into PartyModel fields, and each field's Value and OriginalValue are
 * set to the same value. The list overload merges a contract list into a tree of party nodes
 * matched by InternalUID. ProcedureBiddersRepliesList models go the other way, into a plain, list
 * or update contract: only fields that are present are copied, and nested details and child lists
 * are handed to other Transform and TransformToCUDList overloads of this partial class.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Views;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    public static partial class TenderingModelsAdapter
    {
        /// <summary>
        /// Fills an existing model from the contract, or a new one when model is null. A null
        /// contract returns model untouched, which may itself be null. InternalUID, Id,
        /// DirectInvitation, ChosenByCategoryMatching, IsVisibleToBuyer and UniqueIdentifier are
        /// always overwritten. Every other field is copied only when the contract value is
        /// non-null, so merging a sparse contract into an existing model keeps that model's earlier
        /// values for those fields.
        /// </summary>
        public static PartyModel Transform(PartyModel model, AlneDex.Services.Community.Contracts.Tendering.PartyCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new PartyModel();
                            model.InternalUID = dc.InternalUID;

                                model.Id.Value = dc.Id;
                                // Setting OriginalValue from the freshly assigned Value makes both
                                // agree right after loading; the same pairing is repeated for
                                // every field below.
                                model.Id.OriginalValue = model.Id.Value;
                                                    // The null guard means a null Name in the contract
                                                    // leaves the model's current Name Value and
                                                    // OriginalValue as they were, rather than clearing
                                                    // them.
                                                    if (null != dc.Name)
                    {
                        model.Name.Value = dc.Name;
                        model.Name.OriginalValue = model.Name.Value;
                    }
                                if (null != dc.CompanyCode)
                    {
                        model.CompanyCode.Value = dc.CompanyCode;
                        model.CompanyCode.OriginalValue = model.CompanyCode.Value;
                    }
                if (null != dc.CompanyId)
                { 
                        model.CompanyId.Value = dc.CompanyId;
                        model.CompanyId.OriginalValue = model.CompanyId.Value;
                    }
                if (dc.Order != null)
                {
                        model.Order.Value = dc.Order;
                        model.Order.OriginalValue = model.Order.Value;
                    }
                if (dc.InvitedDate != null)
                {
                        model.InvitedDate.Value = dc.InvitedDate;
                        model.InvitedDate.OriginalValue = model.InvitedDate.Value;
                    }
                            // DirectInvitation has no null check, so whatever the contract holds
                            // always replaces the model's value, unlike the guarded fields around
                            // it.
                            model.DirectInvitation.Value = dc.DirectInvitation;
                            model.DirectInvitation.OriginalValue = model.DirectInvitation.Value;
                        if (null != dc.PartyPPI)
                    {
                        model.PartyPPI.Value = dc.PartyPPI;
                        model.PartyPPI.OriginalValue = model.PartyPPI.Value;
                    }
                            model.ChosenByCategoryMatching.Value = dc.ChosenByCategoryMatching;
                            model.ChosenByCategoryMatching.OriginalValue = model.ChosenByCategoryMatching.Value;
                            model.IsVisibleToBuyer.Value = dc.IsVisibleToBuyer;
                            model.IsVisibleToBuyer.OriginalValue = model.IsVisibleToBuyer.Value;
                if (dc.InvitationSentType != null)
                {
                        model.InvitationSentType.Value = dc.InvitationSentType;
                        model.InvitationSentType.OriginalValue = model.InvitationSentType.Value;
                    }
                            // UniqueIdentifier is copied unguarded, the same as Id and
                            // DirectInvitation.
                            model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                            model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
                if (null != dc.NegotiationRoundNoticeInvitedPartiesId)
                { 
                        model.NegotiationRoundNoticeInvitedPartiesId.Value = dc.NegotiationRoundNoticeInvitedPartiesId;
                        model.NegotiationRoundNoticeInvitedPartiesId.OriginalValue = model.NegotiationRoundNoticeInvitedPartiesId.Value;
                    }
                if (null != dc.NegotiationRoundNoticeManagingAuthorityId)
                { 
                        model.NegotiationRoundNoticeManagingAuthorityId.Value = dc.NegotiationRoundNoticeManagingAuthorityId;
                        model.NegotiationRoundNoticeManagingAuthorityId.OriginalValue = model.NegotiationRoundNoticeManagingAuthorityId.Value;
                    }
                if (null != dc.NegotiationRoundNoticeContractingAuthorityId)
                { 
                        model.NegotiationRoundNoticeContractingAuthorityId.Value = dc.NegotiationRoundNoticeContractingAuthorityId;
                        model.NegotiationRoundNoticeContractingAuthorityId.OriginalValue = model.NegotiationRoundNoticeContractingAuthorityId.Value;
                    }
                if (null != dc.ContractNoticeManagingAuthorityId)
                { 
                        model.ContractNoticeManagingAuthorityId.Value = dc.ContractNoticeManagingAuthorityId;
                        model.ContractNoticeManagingAuthorityId.OriginalValue = model.ContractNoticeManagingAuthorityId.Value;
                    }
                if (null != dc.ContractNoticeContractingAuthorityId)
                { 
                        model.ContractNoticeContractingAuthorityId.Value = dc.ContractNoticeContractingAuthorityId;
                        model.ContractNoticeContractingAuthorityId.OriginalValue = model.ContractNoticeContractingAuthorityId.Value;
                    }
                if (dc.ContractNoticeInvitedPartiesId != null)
                {
                        model.ContractNoticeInvitedPartiesId.Value = dc.ContractNoticeInvitedPartiesId;
                        model.ContractNoticeInvitedPartiesId.OriginalValue = model.ContractNoticeInvitedPartiesId.Value;
                    }
                }
            return model;
        }

        /// <summary>
        /// Merges a page of contracts into a node tree. If dcs is null or empty, list is returned
        /// exactly as passed, possibly null, and HasMoreChildNodes is not touched. Otherwise a
        /// contract whose InternalUID matches an existing node updates that node's model in place
        /// through the single-item Transform, and any other contract becomes a new child node.
        /// </summary>
        public static NodeBase<PartyModelValueNode> Transform(NodeBase<PartyModelValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.PartyCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<PartyModelValueNode>();
                // HasMoreChildNodes is taken from the contract list's HasMoreEntities flag,
                // replacing any earlier value on the tree.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Create dictionary for faster lookup than (NodeList.Items.Single(...))
                Dictionary<Guid, PartyModel> dicModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                PartyModel model;

                // Each new model is added to dicModels as well as to the tree, so repeated
                // InternalUIDs within one batch merge into one node. Example: the tree holds A and
                // the contracts are A, B, B; A is updated, B is added once, and the second B
                // updates that same node.
                foreach (AlneDex.Services.Community.Contracts.Tendering.PartyCreateDataContract dc in dcs.Items)
                {
                    if (!dicModels.ContainsKey(dc.InternalUID))
                    {
                            model = Transform(null, dc);
                            list.AddChildNode(new PartyModelValueNode(model));
                            dicModels.Add(dc.InternalUID, model);

                    }
                    else
                        Transform(dicModels[dc.InternalUID], dc);
                }
            }

            return list;
        }

        /// <summary>
        /// Builds a contract from the model and returns null for a null model. Each optional field
        /// is copied only when its wrapper is non-null and HasValue is true; otherwise the contract
        /// field keeps its default. Nested details and the child list go through other overloads,
        /// and audit data is filled last, after all fields are set.
        /// </summary>
        public static AlneDex.Services.Community.Contracts.Tendering.ProcedureBiddersRepliesListDataContract Transform(ProcedureBiddersRepliesListModel model)
        {
            AlneDex.Services.Community.Contracts.Tendering.ProcedureBiddersRepliesListDataContract result = null;
            if (model != null)
            {
                result = new AlneDex.Services.Community.Contracts.Tendering.ProcedureBiddersRepliesListDataContract();
				if(model != null)
                    result.InternalUID = model.InternalUID;
				
							if(model.ListVersion != null && model.ListVersion.HasValue)
                                result.ListVersion = model.ListVersion.Value;
							if(model.BiddersListDetail != null && model.BiddersListDetail.HasValue)
                                result.BiddersListDetail = Transform(model.BiddersListDetail.Value);
							if(model.RepliesListDetail != null && model.RepliesListDetail.HasValue)
                                result.RepliesListDetail = Transform(model.RepliesListDetail.Value);
							// BiddersRepliesList is checked only for null, and the whole
							// collection is passed to TransformToCUDList.
							if(model.BiddersRepliesList != null)
                                result.BiddersRepliesList = TransformToCUDList(model.BiddersRepliesList);
							// Id is read through Value.Value, one level deeper than the other
							// fields, so the contract gets the inner value of the model's Id.
							if(model.Id != null && model.Id.HasValue)
                                result.Id = model.Id.Value.Value;
							if(model.ContractNoticeBiddersRepliesListId != null && model.ContractNoticeBiddersRepliesListId.HasValue)
                                result.ContractNoticeBiddersRepliesListId = model.ContractNoticeBiddersRepliesListId.Value;
								// FillAuditData receives both objects once the rest of the
								// contract has been filled; the update variant below does not make
								// this call.
								ModelHelper.FillAuditData(result, model);
            }
            return result;
        }

        /// <summary>
        /// Converts every child node's model in ChildNodes order. When models is null or has no
        /// child nodes the result is null, not an empty list, so callers must allow for a missing
        /// list.
        /// </summary>
        public static CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.ProcedureBiddersRepliesListDataContract> Transform(NodeBase<ProcedureBiddersRepliesListModelValueNode> models)
        {
            CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.ProcedureBiddersRepliesListDataContract> result = null;
            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.ProcedureBiddersRepliesListDataContract>();
                result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Tendering.ProcedureBiddersRepliesListDataContract>();
                foreach (var model in models.ChildNodes)
                {
                    result.Items.Add(Transform(model.Value));
                }
            }
            return result;
        }
        /// <summary>
        /// Mirrors the single-model Transform above but targets the update contract. It also copies
        /// VersionNumber and does not call FillAuditData. A null model gives a null result.
        /// </summary>
        public static AlneDex.Services.Community.Contracts.Tendering.ProcedureBiddersRepliesListUpdateDataContract TransformToUpdate(ProcedureBiddersRepliesListModel model)
        {
            AlneDex.Services.Community.Contracts.Tendering.ProcedureBiddersRepliesListUpdateDataContract result = null;
            if (model != null)
            {
                result = new AlneDex.Services.Community.Contracts.Tendering.ProcedureBiddersRepliesListUpdateDataContract();
				if(model != null)
                    result.InternalUID = model.InternalUID;
				
							if(model.ListVersion != null && model.ListVersion.HasValue)
                                result.ListVersion = model.ListVersion.Value;
							if(model.BiddersListDetail != null && model.BiddersListDetail.HasValue)
                                result.BiddersListDetail = Transform(model.BiddersListDetail.Value);
							if(model.RepliesListDetail != null && model.RepliesListDetail.HasValue)
                                result.RepliesListDetail = Transform(model.RepliesListDetail.Value);
							if(model.BiddersRepliesList != null)
                                result.BiddersRepliesList = TransformToCUDList(model.BiddersRepliesList);
							if(model.Id != null && model.Id.HasValue)
                                result.Id = model.Id.Value.Value;
							if(model.ContractNoticeBiddersRepliesListId != null && model.ContractNoticeBiddersRepliesListId.HasValue)
                                result.ContractNoticeBiddersRepliesListId = model.ContractNoticeBiddersRepliesListId.Value;
							// VersionNumber is read through Value.Value, like Id, and is only
							// copied when the wrapper exists and HasValue is true, so an update
							// contract built without it keeps the default.
							if(model.VersionNumber != null && model.VersionNumber.HasValue)
                                result.VersionNumber = model.VersionNumber.Value.Value;
            }
            return result;
        }
    }
}
