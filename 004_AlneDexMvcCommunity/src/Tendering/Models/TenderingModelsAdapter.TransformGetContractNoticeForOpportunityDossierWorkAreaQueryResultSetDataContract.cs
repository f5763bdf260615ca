/*
 * Copies tendering query-result data contracts into view models, either one record at a time or as
 * a batch merged into a tree of value nodes. The single-record Transform fills a given or newly
 * created model, setting each field's Value from the contract and then OriginalValue to that same
 * value. The batch Transform indexes the list's existing child nodes by InternalUID. It sends each
 * incoming contract through the single-record Transform, updating a matching model in place or
 * appending a new node. It also copies the contract list's more-entities flag onto the node list.
 */
namespace AlneDex.Mvc.Community.Tendering.Models
{
    using System;
    using System.Linq;
    using System.Web;

    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;
    using Fenlalio.CommonLibrary.SOA;

    using AlneDex.Services.Community.Contracts.Tendering;
    using AlneDex.Services.Community.Contracts.Tendering.Generated;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    public static partial class TenderingModelsAdapter
    {
        /// <summary>
        /// Mutates and returns the model it was given; when dc is null nothing is touched, so a
        /// null model stays null.
        /// </summary>
        public static GetContractNoticeForOpportunityDossierWorkAreaQueryResultSetModel Transform(
            GetContractNoticeForOpportunityDossierWorkAreaQueryResultSetModel model,
            GetContractNoticeForOpportunityDossierWorkAreaQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new GetContractNoticeForOpportunityDossierWorkAreaQueryResultSetModel();
                }

                // InternalUID is the only field assigned directly rather than through a
                // Value/OriginalValue pair; the batch overload keys its lookup on it.
                model.InternalUID = dc.InternalUID;
				// Each pair writes Value first and then copies it into OriginalValue, so after
				// loading, both hold the contract's value.
				model.DueDateForReceivingClarifications.Value = dc.DueDateForReceivingClarifications;
				model.DueDateForReceivingClarifications.OriginalValue = model.DueDateForReceivingClarifications.Value;
				model.DueDateForReceivingReplies.Value = dc.DueDateForReceivingReplies;
				model.DueDateForReceivingReplies.OriginalValue = model.DueDateForReceivingReplies.Value;
				model.DueDateForReceivingObjections.Value = dc.DueDateForReceivingObjections;
				model.DueDateForReceivingObjections.OriginalValue = model.DueDateForReceivingObjections.Value;
				model.DeadlineToShowInterest.Value = dc.DeadlineToShowInterest;
				model.DeadlineToShowInterest.OriginalValue = model.DeadlineToShowInterest.Value;
				model.DeadlineToSubmitClarificationsAboutReplies.Value = dc.DeadlineToSubmitClarificationsAboutReplies;
				model.DeadlineToSubmitClarificationsAboutReplies.OriginalValue = model.DeadlineToSubmitClarificationsAboutReplies.Value;
				model.Deadline2SubmitClarificationsAboutFinalSpecs.Value = dc.Deadline2SubmitClarificationsAboutFinalSpecs;
				model.Deadline2SubmitClarificationsAboutFinalSpecs.OriginalValue = model.Deadline2SubmitClarificationsAboutFinalSpecs.Value;
				model.TimeZone.Value = dc.TimeZone;
				model.TimeZone.OriginalValue = model.TimeZone.Value;
				model.ContractNoticeState.Value = dc.ContractNoticeState;
				model.ContractNoticeState.OriginalValue = model.ContractNoticeState.Value;
				// A null CancelDate in the contract skips the assignment, so a reused model keeps
				// its earlier cancel date instead of being cleared; unguarded fields such as
				// TimeZone are overwritten even with null.
				if (dc.CancelDate != null)
				{
					model.CancelDate.Value = dc.CancelDate;
					model.CancelDate.OriginalValue = model.CancelDate.Value;
				}
				if (dc.CancelCompanyName != null)
				{
					model.CancelCompanyName.Value = dc.CancelCompanyName;
					model.CancelCompanyName.OriginalValue = model.CancelCompanyName.Value;
				}
				model.LegalFrameWorkName.Value = dc.LegalFrameWorkName;
				model.LegalFrameWorkName.OriginalValue = model.LegalFrameWorkName.Value;
				model.Market.Value = dc.Market;
				model.Market.OriginalValue = model.Market.Value;
				model.ProcedureCountryCode.Value = dc.ProcedureCountryCode;
				model.ProcedureCountryCode.OriginalValue = model.ProcedureCountryCode.Value;
				model.IsPublic.Value = dc.IsPublic;
				model.IsPublic.OriginalValue = model.IsPublic.Value;
				model.InvitationScope.Value = dc.InvitationScope;
				model.InvitationScope.OriginalValue = model.InvitationScope.Value;
				model.AllowNegotiation.Value = dc.AllowNegotiation;
				model.AllowNegotiation.OriginalValue = model.AllowNegotiation.Value;
				// The same null guard applies to IsSuspended, LimitRepliesToSmallCompanies and
				// AllowReplies: a null in the contract leaves the model's current values in place.
				if (dc.IsSuspended != null)
				{
					model.IsSuspended.Value = dc.IsSuspended;
					model.IsSuspended.OriginalValue = model.IsSuspended.Value;
				}
				if (dc.LimitRepliesToSmallCompanies != null)
				{
					model.LimitRepliesToSmallCompanies.Value = dc.LimitRepliesToSmallCompanies;
					model.LimitRepliesToSmallCompanies.OriginalValue = model.LimitRepliesToSmallCompanies.Value;
				}
				if (dc.AllowReplies != null)
				{
					model.AllowReplies.Value = dc.AllowReplies;
					model.AllowReplies.OriginalValue = model.AllowReplies.Value;
				}
				model.ProfileDocUniqueName.Value = dc.ProfileDocUniqueName;
				model.ProfileDocUniqueName.OriginalValue = model.ProfileDocUniqueName.Value;
				if (dc.ClosedForClarifications != null)
				{
					model.ClosedForClarifications.Value = dc.ClosedForClarifications;
					model.ClosedForClarifications.OriginalValue = model.ClosedForClarifications.Value;
				}
				if (dc.PreviousPhaseContractNotice != null)
				{
					model.PreviousPhaseContractNotice.Value = dc.PreviousPhaseContractNotice;
					model.PreviousPhaseContractNotice.OriginalValue = model.PreviousPhaseContractNotice.Value;
				}
				// RequestUniqueIdentifier is unguarded, so a null here replaces whatever the model
				// held.
				model.RequestUniqueIdentifier.Value = dc.RequestUniqueIdentifier;
				model.RequestUniqueIdentifier.OriginalValue = model.RequestUniqueIdentifier.Value;
				if (dc.ClarificationFormat != null)
				{
					model.ClarificationFormat.Value = dc.ClarificationFormat;
					model.ClarificationFormat.OriginalValue = model.ClarificationFormat.Value;
				}
				model.AllowAuctionInfo.Value = dc.AllowAuctionInfo;
				model.AllowAuctionInfo.OriginalValue = model.AllowAuctionInfo.Value;
				model.AllowAuction.Value = dc.AllowAuction;
				model.AllowAuction.OriginalValue = model.AllowAuction.Value;
				model.DueDateForReceivingObservations.Value = dc.DueDateForReceivingObservations;
				model.DueDateForReceivingObservations.OriginalValue = model.DueDateForReceivingObservations.Value;
            }

            // Returns the caller's instance when one was passed, otherwise the new model.
            return model;
        }

        /// <summary>
        /// Merges one page of contracts into the node list, keeping existing nodes and their order.
        /// </summary>
        public static NodeBase<GetContractNoticeForOpportunityDossierWorkAreaQueryResultSetModelValueNode>
            Transform(
                NodeBase<GetContractNoticeForOpportunityDossierWorkAreaQueryResultSetModelValueNode> list,
                CustomListDataContract<GetContractNoticeForOpportunityDossierWorkAreaQueryResultSetDataContract> dcs)
        {

            // A null or empty batch returns the list as given, possibly null, and leaves
            // HasMoreChildNodes unchanged.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<GetContractNoticeForOpportunityDossierWorkAreaQueryResultSetModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Builds the lookup from the list's current children; ToDictionary throws if two
                // existing children share an InternalUID.
                var map = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                // Example: with existing child A and incoming items A, B, B, A is updated in
                // place, one node is appended for B, and the second B updates that new node.
                foreach (var dc in dcs.Items)
                {
                    if (!map.ContainsKey(dc.InternalUID))
                    {
                        GetContractNoticeForOpportunityDossierWorkAreaQueryResultSetModel model = Transform(
                            null,
                            dc);
                        list.AddChildNode(new GetContractNoticeForOpportunityDossierWorkAreaQueryResultSetModelValueNode(model));
                        // Registering the new model here lets a repeated InternalUID later in the
                        // same batch update this node rather than append a duplicate.
                        map.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The returned model is ignored because the instance already in the map,
                        // and therefore in its node, is changed in place.
                        Transform(map[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }
    }
}
