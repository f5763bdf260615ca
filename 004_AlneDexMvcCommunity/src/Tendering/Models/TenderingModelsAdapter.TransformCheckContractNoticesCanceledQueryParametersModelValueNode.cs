/*
 * Converts tendering data in both directions between the tree-model nodes used by the MVC layer
 * and the service data contracts. For the canceled-notice query parameters, a node list becomes a
 * contract list, and a contract list is merged back into a node list. The merge matches entries by
 * InternalUID, so repeated loads update existing models instead of appending copies. For the
 * work-area query result set, a model is flattened into a data contract field by field, and a node
 * list becomes a contract list by applying that per-item conversion. Null or empty input yields
 * null or the unchanged target rather than a new empty object.
 */
namespace AlneDex.Mvc.Community.Tendering.Models
{
    using AlneDex.Services.Community.Contracts.Tendering;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;

    public static partial class TenderingModelsAdapter
    {
        /// <summary>
        /// Builds a contract list from the child nodes of a tree, converting each child's Value
        /// with the one-argument Transform overload. Items keep the order of ChildNodes. A null
        /// tree, or one without children, returns null rather than an empty list, so callers must
        /// check for null.
        /// </summary>
        public static CustomListDataContract<CheckContractNoticesCanceledQueryParametersDataContract> Transform(
            NodeBase<CheckContractNoticesCanceledQueryParametersModelValueNode> models)
        {
            CustomListDataContract<CheckContractNoticesCanceledQueryParametersDataContract> result = null;

            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<CheckContractNoticesCanceledQueryParametersDataContract>();

                // Items is assigned explicitly, so the code does not rely on a new contract list
                // already having one.
                result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CheckContractNoticesCanceledQueryParametersDataContract>();
                foreach (var item in models.ChildNodes)
                {
                    result.Items.Add(Transform(item.Value));
                }
            }

            return result;
        }

        /// <summary>
        /// Copies a data contract onto a model and returns the model, creating it when none is
        /// passed, so the same method serves both creation and in-place update. A null contract
        /// returns the given model as is, which may itself be null.
        /// </summary>
        public static CheckContractNoticesCanceledQueryParametersModel Transform(CheckContractNoticesCanceledQueryParametersModel model,
            CheckContractNoticesCanceledQueryParametersDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    // A new model starts with whatever its constructor sets. Only InternalUID and,
                    // when present, the identifiers are filled from the contract.
                    model = new CheckContractNoticesCanceledQueryParametersModel();
                }

                model.InternalUID = dc.InternalUID;

                // A null or empty identifier list leaves any identifiers already on the model in
                // place, so an update without identifiers does not clear them.
                // ContractNoticeUniqueIdentifiers is dereferenced without a null check, so the
                // model must already hold that property object.
                if (dc.ContractNoticeUniqueIdentifiers != null && dc.ContractNoticeUniqueIdentifiers.Count > 0)
                {
                    model.ContractNoticeUniqueIdentifiers.Value = new NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();
                    // OriginalValue is set to the same node instance as Value, not a copy. The
                    // children added below therefore appear through both, and the two refer to the
                    // same object right after loading.
                    model.ContractNoticeUniqueIdentifiers.OriginalValue = model.ContractNoticeUniqueIdentifiers.Value;

                    foreach(var item in dc.ContractNoticeUniqueIdentifiers)
                    {
                        // Each identifier string becomes its own child node in the contract's
                        // order, and null entries are not filtered out.
                        model.ContractNoticeUniqueIdentifiers.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode(item));
                    }
                }
            }

            return model;
        }

        /// <summary>
        /// Merges a page of contracts into a node list and returns the list, creating it when it is
        /// null. Null or empty contracts return the list unchanged, so a null list stays null and
        /// the pager flag is not touched.
        /// </summary>
        public static NodeBase<CheckContractNoticesCanceledQueryParametersModelValueNode> Transform(
            NodeBase<CheckContractNoticesCanceledQueryParametersModelValueNode> list,
            CustomListDataContract<CheckContractNoticesCanceledQueryParametersDataContract> dcs)
        {
            if (dcs != null)
            {
                if (dcs.Count > 0)
                {
                    if (list == null)
                    {
                        list = new NodeBase<CheckContractNoticesCanceledQueryParametersModelValueNode>();
                    }
                    list.HasMoreChildNodes = dcs.HasMoreEntities; // saving global pager information

                    // Existing models are indexed by InternalUID so that contracts already shown
                    // update their model in place. ToDictionary throws if two nodes in the list
                    // share an InternalUID, so the list must hold unique ids.
                    Dictionary<Guid, CheckContractNoticesCanceledQueryParametersModel> cache =
                        list.Select(o => o.Value).ToDictionary(o => o.InternalUID);

                    CheckContractNoticesCanceledQueryParametersModel model;
                    foreach (var dc in dcs.Items)
                    {
                        if (!cache.ContainsKey(dc.InternalUID))
                        {
                            model = Transform(null, dc);

                            list.AddChildNode(new CheckContractNoticesCanceledQueryParametersModelValueNode(model));
                            // Registering the new model means a later contract with the same
                            // InternalUID in this batch updates it instead of adding a second
                            // node. For example, merging [A, B, B] into a list holding [A] updates
                            // A, adds B once, then updates that B.
                            cache.Add(dc.InternalUID, model);
                        }
                        else
                        {
                            // The cached model is modified in place and keeps its position in the
                            // list, so the return value is not needed.
                            Transform(cache[dc.InternalUID], dc);
                        }
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Flattens a work-area result set model into a new data contract, or returns null for a
        /// null model. Each property is copied only when its node is non-null and HasValue is true;
        /// otherwise the contract keeps its default for that field. Properties read through
        /// Value.Value take the inner value of the node's Value, while the others assign the node's
        /// Value directly.
        /// </summary>
        public static GetContractNoticeForOpportunityDossierWorkAreaQueryResultSetDataContract Transform(GetContractNoticeForOpportunityDossierWorkAreaQueryResultSetModel model)
        {
            GetContractNoticeForOpportunityDossierWorkAreaQueryResultSetDataContract result = null;
            if (model != null)
            {
                result = new GetContractNoticeForOpportunityDossierWorkAreaQueryResultSetDataContract();
                result.InternalUID = model.InternalUID;
                if (model.DueDateForReceivingClarifications != null && model.DueDateForReceivingClarifications.HasValue)
                {
                    result.DueDateForReceivingClarifications = model.DueDateForReceivingClarifications.Value.Value;
                }
                if (model.DueDateForReceivingReplies != null && model.DueDateForReceivingReplies.HasValue)
                {
                    result.DueDateForReceivingReplies = model.DueDateForReceivingReplies.Value.Value;
                }
                if (model.DueDateForReceivingObjections != null && model.DueDateForReceivingObjections.HasValue)
                {
                    result.DueDateForReceivingObjections = model.DueDateForReceivingObjections.Value.Value;
                }
                if (model.DeadlineToShowInterest != null && model.DeadlineToShowInterest.HasValue)
                {
                    result.DeadlineToShowInterest = model.DeadlineToShowInterest.Value.Value;
                }
                if (model.DeadlineToSubmitClarificationsAboutReplies != null && model.DeadlineToSubmitClarificationsAboutReplies.HasValue)
                {
                    result.DeadlineToSubmitClarificationsAboutReplies = model.DeadlineToSubmitClarificationsAboutReplies.Value.Value;
                }
                if (model.Deadline2SubmitClarificationsAboutFinalSpecs != null && model.Deadline2SubmitClarificationsAboutFinalSpecs.HasValue)
                {
                    result.Deadline2SubmitClarificationsAboutFinalSpecs = model.Deadline2SubmitClarificationsAboutFinalSpecs.Value.Value;
                }
                // TimeZone, CancelDate and the name fields below assign the node's Value directly,
                // unlike the dates above, which unwrap Value.Value.
                if (model.TimeZone != null && model.TimeZone.HasValue)
                {
                    result.TimeZone = model.TimeZone.Value;
                }
                if (model.ContractNoticeState != null && model.ContractNoticeState.HasValue)
                {
                    result.ContractNoticeState = model.ContractNoticeState.Value.Value;
                }
                if (model.CancelDate != null && model.CancelDate.HasValue)
                {
                    result.CancelDate = model.CancelDate.Value;
                }
                if (model.CancelCompanyName != null && model.CancelCompanyName.HasValue)
                {
                    result.CancelCompanyName = model.CancelCompanyName.Value;
                }
                if (model.LegalFrameWorkName != null && model.LegalFrameWorkName.HasValue)
                {
                    result.LegalFrameWorkName = model.LegalFrameWorkName.Value;
                }
                if (model.Market != null && model.Market.HasValue)
                {
                    result.Market = model.Market.Value;
                }


                #region No Specific ValueNodeConvertor

                // The fields in this region follow the same rule: a missing node, or one without a
                // value, leaves the contract field at its default.
                if (model.ProcedureCountryCode != null && model.ProcedureCountryCode.HasValue)
                {
                    result.ProcedureCountryCode = model.ProcedureCountryCode.Value;
                }

                if (model.IsPublic != null && model.IsPublic.HasValue)
                {
                    result.IsPublic = model.IsPublic.Value.Value;
                }

                if (model.InvitationScope != null && model.InvitationScope.HasValue)
                {
                    result.InvitationScope = model.InvitationScope.Value.Value;
                }

                if (model.AllowNegotiation != null && model.AllowNegotiation.HasValue)
                {
                    result.AllowNegotiation = model.AllowNegotiation.Value.Value;
                }

                if (model.IsSuspended != null && model.IsSuspended.HasValue)
                {
                    result.IsSuspended = model.IsSuspended.Value;
                }

                if (model.LimitRepliesToSmallCompanies != null && model.LimitRepliesToSmallCompanies.HasValue)
                {
                    result.LimitRepliesToSmallCompanies = model.LimitRepliesToSmallCompanies.Value;
                }

                if (model.AllowReplies != null && model.AllowReplies.HasValue)
                {
                    result.AllowReplies = model.AllowReplies.Value;
                }

                if (model.ProfileDocUniqueName != null && model.ProfileDocUniqueName.HasValue)
                {
                    result.ProfileDocUniqueName = model.ProfileDocUniqueName.Value;
                }

                if (model.ClosedForClarifications != null && model.ClosedForClarifications.HasValue)
                {
                    result.ClosedForClarifications = model.ClosedForClarifications.Value;
                }

                if (model.PreviousPhaseContractNotice != null && model.PreviousPhaseContractNotice.HasValue)
                {
                    result.PreviousPhaseContractNotice = model.PreviousPhaseContractNotice.Value;
                }

                if (model.RequestUniqueIdentifier != null && model.RequestUniqueIdentifier.HasValue)
                {
                    result.RequestUniqueIdentifier = model.RequestUniqueIdentifier.Value;
                }

                if (model.ClarificationFormat != null && model.ClarificationFormat.HasValue)
                {
                    result.ClarificationFormat = model.ClarificationFormat.Value.Value;
                }

                if (model.AllowAuctionInfo != null && model.AllowAuctionInfo.HasValue)
                {
                    result.AllowAuctionInfo = model.AllowAuctionInfo.Value.Value;
                }

                if (model.AllowAuction != null && model.AllowAuction.HasValue)
                {
                    result.AllowAuction = model.AllowAuction.Value.Value;
                }

                if (model.DueDateForReceivingObservations != null && model.DueDateForReceivingObservations.HasValue)
                {
                    result.DueDateForReceivingObservations = model.DueDateForReceivingObservations.Value.Value;
                }

                #endregion
            }

            return result;
        }

        /// <summary>
        /// Converts a result set tree into a contract list by applying the single-model overload
        /// above to each child's Value, in ChildNodes order. As with the query parameter list, a
        /// null tree or one without children returns null rather than an empty list.
        /// </summary>
        public static CustomListDataContract<GetContractNoticeForOpportunityDossierWorkAreaQueryResultSetDataContract> Transform(NodeBase<GetContractNoticeForOpportunityDossierWorkAreaQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<GetContractNoticeForOpportunityDossierWorkAreaQueryResultSetDataContract> result = null;
            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<GetContractNoticeForOpportunityDossierWorkAreaQueryResultSetDataContract>();
                result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<GetContractNoticeForOpportunityDossierWorkAreaQueryResultSetDataContract>();
                foreach (var item in models.ChildNodes)
                {
                    // The single-model conversion returns null for a null Value, so such a child
                    // adds a null item instead of being skipped.
                    result.Items.Add(Transform(item.Value));
                }
            }

            return result;
        }

    }
}
