/*
 * Maps a flat path string such as "Model_Auction_Round" to the object held at that position in the
 * controller's view model, and hands it back as an INode, or null when nothing can be found. The
 * single method switches on the exact path text. Each case walks from this.Model through the
 * sections the path names, reading each section's Value only after its HasValue check. The object
 * it reaches is cast to INode on return, so any path that cannot be resolved ends in null rather
 * than an exception.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Linq;
    using System.Web;
    using System.Web.Mvc;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.ProcurementProcedureProfile.Engine;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.EntitiesBase;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.Services;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using AlneDex.Mvc.Marketplace.Eauctions.Models;
    
    
    /// <summary>
    /// Defines the <see cref="AlneDex.BLTemplate.Mvc.Tendering.Controllers.NegotiationRequestEditController" /> for the modelAttributePath rules.
    /// </summary>
    public abstract partial class NegotiationRequestEditControllerGenerated : ProcedureDocumentControllerBase<NegotiationRequestEditModel>
    {
        /// <summary>
        /// Gets the attribute identified in <paramref name="modelAttributePath" /> from the view model of the
        /// <see cref="NegotiationRequestEditController" />.
        /// </summary>
        /// <param name="modelAttributePath">The modelAttributePath rule path to the attribute.</param>
        /// <param name="searchInsideIncludes">if set to <c>true</c> search inside includes for the modelAttributePath.</param>
        /// <returns>The model attribute instance, otherwise null.</returns>
        public override INode GetModelAttributeByPath(string modelAttributePath, bool searchInsideIncludes = true)
        {
            // Declared dynamic so every case can store whatever property type it reaches. The null
            // start is what the method returns when no case matches or a guard fails.
            dynamic target = null;
            // Matching is exact and case-sensitive string equality. A path with different casing,
            // extra segments or a null value matches no case; with no default branch, target stays
            // null and null is returned.
            switch (modelAttributePath)
            {
                // The path names its segments joined by underscores:
                // "Model_CurrentNegotiationRequest_Reference" reads Model, then
                // CurrentNegotiationRequest, then Reference.
                case "Model_CurrentNegotiationRequest_Reference":
                    // Value is read only inside this HasValue guard. When the request section is
                    // absent, the case leaves target null and breaks, so the caller gets null
                    // instead of an error.
                    if (this.Model.CurrentNegotiationRequest.HasValue)
                    {
                        target = this.Model.CurrentNegotiationRequest.Value.Reference;
                    }
                    break;
                // Name and Description follow the same single-level guard as Reference: one
                // HasValue test on CurrentNegotiationRequest, then one property read from its
                // Value.
                case "Model_CurrentNegotiationRequest_Name":
                    if (this.Model.CurrentNegotiationRequest.HasValue)
                    {
                        target = this.Model.CurrentNegotiationRequest.Value.Name;
                    }
                    break;
                case "Model_CurrentNegotiationRequest_Description":
                    if (this.Model.CurrentNegotiationRequest.HasValue)
                    {
                        target = this.Model.CurrentNegotiationRequest.Value.Description;
                    }
                    break;
                // The Auction cases form a second branch of the model, independent of
                // CurrentNegotiationRequest. They test only Auction.HasValue, so they resolve even
                // when no negotiation request section is present.
                case "Model_Auction_ExtensionMethod":
                    // For example, "Model_Auction_MinimumPercentage" with Auction lacking a value
                    // skips this block, leaves target null, and the method returns null.
                    if (this.Model.Auction.HasValue)
                    {
                        target = this.Model.Auction.Value.ExtensionMethod;
                    }
                    break;
                case "Model_Auction_MinimumPercentage":
                    if (this.Model.Auction.HasValue)
                    {
                        target = this.Model.Auction.Value.MinimumPercentage;
                    }
                    break;
                case "Model_Auction_MaximumPercentage":
                    if (this.Model.Auction.HasValue)
                    {
                        target = this.Model.Auction.Value.MaximumPercentage;
                    }
                    break;
                // The visibility-option paths for bidders each copy a single Auction property into
                // target. Their shape matches the percentage cases, so a new option path only
                // needs one more case in the same form.
                case "Model_Auction_AllowEachBidderToViewTheirCurrentSubmitedValues":
                    if (this.Model.Auction.HasValue)
                    {
                        target = this.Model.Auction.Value.AllowEachBidderToViewTheirCurrentSubmitedValues;
                    }
                    break;
                case "Model_Auction_AllowEachBidderToViewTheirRankingPosition":
                    if (this.Model.Auction.HasValue)
                    {
                        target = this.Model.Auction.Value.AllowEachBidderToViewTheirRankingPosition;
                    }
                    break;
                case "Model_Auction_AllowEachBidderToViewBestAuctionValue":
                    if (this.Model.Auction.HasValue)
                    {
                        target = this.Model.Auction.Value.AllowEachBidderToViewBestAuctionValue;
                    }
                    break;
                case "Model_Auction_AllowEachBidderToKnowTheNumberOfParticipants":
                    if (this.Model.Auction.HasValue)
                    {
                        target = this.Model.Auction.Value.AllowEachBidderToKnowTheNumberOfParticipants;
                    }
                    break;
                case "Model_Auction_AllowEachBidderToViewTheirEvaluationScore":
                    if (this.Model.Auction.HasValue)
                    {
                        target = this.Model.Auction.Value.AllowEachBidderToViewTheirEvaluationScore;
                    }
                    break;
                case "Model_Auction_AllowEachBidderToViewOtherParticipantsEvaluation":
                    if (this.Model.Auction.HasValue)
                    {
                        target = this.Model.Auction.Value.AllowEachBidderToViewOtherParticipantsEvaluation;
                    }
                    break;
                case "Model_Auction_AllowEachBidderToViewOtherParticipantsSubmittedValues":
                    if (this.Model.Auction.HasValue)
                    {
                        target = this.Model.Auction.Value.AllowEachBidderToViewOtherParticipantsSubmittedValues;
                    }
                    break;
                // Invitations sits one level below CurrentNegotiationRequest, so this path has
                // three segments after Model and needs two guards.
                case "Model_CurrentNegotiationRequest_Invitations_InvitationScope":
                    // The && short-circuits, so Invitations is never read when
                    // CurrentNegotiationRequest has no value. Its Value is read only when both
                    // sections are present; if either is missing, the result is null.
                    if (this.Model.CurrentNegotiationRequest.HasValue && this.Model.CurrentNegotiationRequest.Value.Invitations.HasValue)
                    {
                        target = this.Model.CurrentNegotiationRequest.Value.Invitations.Value.InvitationScope;
                    }
                    break;
                case "Model_CurrentNegotiationRequest_Invitations_NotificationByEmail":
                    if (this.Model.CurrentNegotiationRequest.HasValue && this.Model.CurrentNegotiationRequest.Value.Invitations.HasValue)
                    {
                        target = this.Model.CurrentNegotiationRequest.Value.Invitations.Value.NotificationByEmail;
                    }
                    break;
                case "Model_CurrentNegotiationRequest_Invitations_UseStandardNotification":
                    if (this.Model.CurrentNegotiationRequest.HasValue && this.Model.CurrentNegotiationRequest.Value.Invitations.HasValue)
                    {
                        target = this.Model.CurrentNegotiationRequest.Value.Invitations.Value.UseStandardNotification;
                    }
                    break;
                case "Model_CurrentNegotiationRequest_Invitations_NotificationMessage":
                    if (this.Model.CurrentNegotiationRequest.HasValue && this.Model.CurrentNegotiationRequest.Value.Invitations.HasValue)
                    {
                        target = this.Model.CurrentNegotiationRequest.Value.Invitations.Value.NotificationMessage;
                    }
                    break;
                // From here back to single-level paths: these flags live directly on
                // CurrentNegotiationRequest, so only one HasValue test stands before the read.
                case "Model_CurrentNegotiationRequest_LimitRepliesToSmallCompanies":
                    if (this.Model.CurrentNegotiationRequest.HasValue)
                    {
                        target = this.Model.CurrentNegotiationRequest.Value.LimitRepliesToSmallCompanies;
                    }
                    break;
                // The knowledge flags (number of invites, other bidders, ranking and score before,
                // during or after negotiation) each resolve from CurrentNegotiationRequest.Value
                // under the same single guard.
                case "Model_CurrentNegotiationRequest_NumberOfInvitesKnown":
                    if (this.Model.CurrentNegotiationRequest.HasValue)
                    {
                        target = this.Model.CurrentNegotiationRequest.Value.NumberOfInvitesKnown;
                    }
                    break;
                case "Model_CurrentNegotiationRequest_OtherBiddersKnown":
                    if (this.Model.CurrentNegotiationRequest.HasValue)
                    {
                        target = this.Model.CurrentNegotiationRequest.Value.OtherBiddersKnown;
                    }
                    break;
                case "Model_CurrentNegotiationRequest_RankingBeforeNegotiationKnown":
                    if (this.Model.CurrentNegotiationRequest.HasValue)
                    {
                        target = this.Model.CurrentNegotiationRequest.Value.RankingBeforeNegotiationKnown;
                    }
                    break;
                case "Model_CurrentNegotiationRequest_ScoreBeforeNegotiationKnown":
                    if (this.Model.CurrentNegotiationRequest.HasValue)
                    {
                        target = this.Model.CurrentNegotiationRequest.Value.ScoreBeforeNegotiationKnown;
                    }
                    break;
                case "Model_CurrentNegotiationRequest_RankingDuringNegotiationKnown":
                    if (this.Model.CurrentNegotiationRequest.HasValue)
                    {
                        target = this.Model.CurrentNegotiationRequest.Value.RankingDuringNegotiationKnown;
                    }
                    break;
                case "Model_CurrentNegotiationRequest_ScoreAfterNegotiationKnown":
                    if (this.Model.CurrentNegotiationRequest.HasValue)
                    {
                        target = this.Model.CurrentNegotiationRequest.Value.ScoreAfterNegotiationKnown;
                    }
                    break;
                // DefineOrder and OrderType return to the two-level Invitations guard, since both
                // are read from Invitations.Value rather than from the request itself.
                case "Model_CurrentNegotiationRequest_Invitations_DefineOrder":
                    if (this.Model.CurrentNegotiationRequest.HasValue && this.Model.CurrentNegotiationRequest.Value.Invitations.HasValue)
                    {
                        target = this.Model.CurrentNegotiationRequest.Value.Invitations.Value.DefineOrder;
                    }
                    break;
                case "Model_CurrentNegotiationRequest_Invitations_OrderType":
                    if (this.Model.CurrentNegotiationRequest.HasValue && this.Model.CurrentNegotiationRequest.Value.Invitations.HasValue)
                    {
                        target = this.Model.CurrentNegotiationRequest.Value.Invitations.Value.OrderType;
                    }
                    break;
                // TimeZoneRefDataCode and the three negotiation dates that follow are read from
                // the request section only when it has a value.
                case "Model_CurrentNegotiationRequest_TimeZoneRefDataCode":
                    if (this.Model.CurrentNegotiationRequest.HasValue)
                    {
                        target = this.Model.CurrentNegotiationRequest.Value.TimeZoneRefDataCode;
                    }
                    break;
                // Start, end and reply-open dates each have their own case, so every date is
                // looked up by its own full path string.
                case "Model_CurrentNegotiationRequest_NegotiationStartDate":
                    if (this.Model.CurrentNegotiationRequest.HasValue)
                    {
                        target = this.Model.CurrentNegotiationRequest.Value.NegotiationStartDate;
                    }
                    break;
                case "Model_CurrentNegotiationRequest_NegotiationEndDate":
                    if (this.Model.CurrentNegotiationRequest.HasValue)
                    {
                        target = this.Model.CurrentNegotiationRequest.Value.NegotiationEndDate;
                    }
                    break;
                case "Model_CurrentNegotiationRequest_NegotiationReplyOpenDate":
                    if (this.Model.CurrentNegotiationRequest.HasValue)
                    {
                        target = this.Model.CurrentNegotiationRequest.Value.NegotiationReplyOpenDate;
                    }
                    break;
                // Round is the last Auction path. It is placed among the request paths but still
                // checks only Auction.HasValue.
                case "Model_Auction_Round":
                    if (this.Model.Auction.HasValue)
                    {
                        target = this.Model.Auction.Value.Round;
                    }
                    break;
                // Lots is handed back as the whole object stored in the request. Callers receive
                // that container, not one lot picked out of it.
                case "Model_CurrentNegotiationRequest_Lots":
                    if (this.Model.CurrentNegotiationRequest.HasValue)
                    {
                        target = this.Model.CurrentNegotiationRequest.Value.Lots;
                    }
                    break;
                // The only path read directly from the model root. It needs no HasValue check
                // because Bids is not reached through a section that may be absent.
                case "Model_Bids":
                    // There is no guard here, so whatever Bids holds, including null, goes
                    // straight to the final cast.
                    target = this.Model.Bids;
                    break;
                // OrderedParties uses the two-level Invitations guard like the other invitation
                // paths and is returned as one object.
                case "Model_CurrentNegotiationRequest_Invitations_OrderedParties":
                    if (this.Model.CurrentNegotiationRequest.HasValue && this.Model.CurrentNegotiationRequest.Value.Invitations.HasValue)
                    {
                        target = this.Model.CurrentNegotiationRequest.Value.Invitations.Value.OrderedParties;
                    }
                    break;
            }
            // The as-cast turns any result that does not implement INode into null instead of
            // throwing. A null target also stays null, so the return value is null whenever the
            // path is unknown, a section is missing, or the stored object is not a node.
            return ((target as INode));
        }
    }
}
