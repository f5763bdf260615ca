/*
 * Converts an auction-description view model into the service's update data contract, and converts
 * a tree node of such models into a list of contracts. The single-model overload copies each field
 * only when the model holds a value for it, so unset fields keep whatever the new contract was
 * constructed with. The nested round and user-attribute collections are handed to
 * TransformToCUDList. The tree overload visits only the direct child nodes of the node it is given
 * and passes each node's Value to the single-model overload. Both overloads return null instead of
 * an empty result when there is nothing to convert.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Services.Community.Contracts.Tendering.Generated;
using AlneDex.Services.Community.Contracts;
namespace AlneDex.Mvc.Community.Tendering.Models
{
    public static partial class TenderingModelsAdapter
    {
        /// <summary>
        /// Builds one update contract from one model, field by field; a null model gives a null
        /// result rather than an empty contract. Most fields are guarded by a null check plus
        /// HasValue before being read. Fields read with a single Value are assigned that value
        /// directly, while fields read with Value.Value are assigned the value held one level
        /// further in.
        /// </summary>
        public static AuctionDescriptionUpdateDataContract TransformToUpdate(AuctionDescriptionModel model)
        {
            // Starting from null is what makes the null-model case fall through to the final
            // return unchanged.
            AuctionDescriptionUpdateDataContract result = null;
            if (model != null)
            {
                result = new AuctionDescriptionUpdateDataContract();
                if (model != null)
                {
                    // InternalUID is the only field copied without a value check, so it is always
                    // carried over once the model exists.
                    result.InternalUID = model.InternalUID;
                }
                // When a guard fails, the contract property is simply not assigned. For example, a
                // model with no ContractNoticeId leaves result.ContractNoticeId at its constructed
                // value, and the copying moves on to the next field.
                if (model.ContractNoticeId != null && model.ContractNoticeId.HasValue)
                {
                    result.ContractNoticeId = model.ContractNoticeId.Value;
                }
                if (model.NegotiationRoundNoticeId != null && model.NegotiationRoundNoticeId.HasValue)
                {
                    result.NegotiationRoundNoticeId = model.NegotiationRoundNoticeId.Value;
                }
                if (model.RequestUniqueIdentifier != null && model.RequestUniqueIdentifier.HasValue)
                {
                    result.RequestUniqueIdentifier = model.RequestUniqueIdentifier.Value;
                }
                if (model.NumberOfRounds != null && model.NumberOfRounds.HasValue)
                {
                    // NumberOfRounds is unwrapped twice, so the contract receives the innermost
                    // value rather than the wrapper.
                    result.NumberOfRounds = model.NumberOfRounds.Value.Value;
                }
                if (model.AllowEachBidderToViewTheirCurrentSubmitedValues != null && model.AllowEachBidderToViewTheirCurrentSubmitedValues.HasValue)
                {
                    result.AllowEachBidderToViewTheirCurrentSubmitedValues = model.AllowEachBidderToViewTheirCurrentSubmitedValues.Value.Value;
                }
                if (model.AllowEachBidderToViewTheirRankingPosition != null && model.AllowEachBidderToViewTheirRankingPosition.HasValue)
                {
                    result.AllowEachBidderToViewTheirRankingPosition = model.AllowEachBidderToViewTheirRankingPosition.Value.Value;
                }
                if (model.AllowEachBidderToViewBestAuctionValue != null && model.AllowEachBidderToViewBestAuctionValue.HasValue)
                {
                    result.AllowEachBidderToViewBestAuctionValue = model.AllowEachBidderToViewBestAuctionValue.Value.Value;
                }
                if (model.AllowEachBidderToKnowTheNumberOfParticipants != null && model.AllowEachBidderToKnowTheNumberOfParticipants.HasValue)
                {
                    result.AllowEachBidderToKnowTheNumberOfParticipants = model.AllowEachBidderToKnowTheNumberOfParticipants.Value.Value;
                }
                if (model.AllowEachBidderToViewTheirEvaluationScore != null && model.AllowEachBidderToViewTheirEvaluationScore.HasValue)
                {
                    result.AllowEachBidderToViewTheirEvaluationScore = model.AllowEachBidderToViewTheirEvaluationScore.Value.Value;
                }
                if (model.AllowEachBidderToViewOtherParticipantsEvaluation != null && model.AllowEachBidderToViewOtherParticipantsEvaluation.HasValue)
                {
                    result.AllowEachBidderToViewOtherParticipantsEvaluation = model.AllowEachBidderToViewOtherParticipantsEvaluation.Value.Value;
                }
                if (model.AllowEachBidderToViewOtherParticipantsSubmittedValues != null && model.AllowEachBidderToViewOtherParticipantsSubmittedValues.HasValue)
                {
                    result.AllowEachBidderToViewOtherParticipantsSubmittedValues = model.AllowEachBidderToViewOtherParticipantsSubmittedValues.Value.Value;
                }
                if (model.ExtensionMethod != null && model.ExtensionMethod.HasValue)
                {
                    result.ExtensionMethod = model.ExtensionMethod.Value.Value;
                }
                // Only a null collection is skipped here; an empty AuctionRound collection is
                // still passed to TransformToCUDList.
                if (model.AuctionRound != null)
                {
                    result.AuctionRound = TransformToCUDList(model.AuctionRound);
                }
                // The date-time and procedure-value fields that follow use a single Value, so they
                // are copied as the outer value itself.
                if (model.AuctionStartDateTime != null && model.AuctionStartDateTime.HasValue)
                {
                    result.AuctionStartDateTime = model.AuctionStartDateTime.Value;
                }
                if (model.AuctionEndDateTime != null && model.AuctionEndDateTime.HasValue)
                {
                    result.AuctionEndDateTime = model.AuctionEndDateTime.Value;
                }
                if (model.ManualyInsertedNumberOfRounds != null && model.ManualyInsertedNumberOfRounds.HasValue)
                {
                    result.ManualyInsertedNumberOfRounds = model.ManualyInsertedNumberOfRounds.Value.Value;
                }
                if (model.MinimumPercentage != null && model.MinimumPercentage.HasValue)
                {
                    result.MinimumPercentage = model.MinimumPercentage.Value.Value;
                }
                if (model.MaximumPercentage != null && model.MaximumPercentage.HasValue)
                {
                    result.MaximumPercentage = model.MaximumPercentage.Value.Value;
                }
                if (model.AuctionMinProcedureValue != null && model.AuctionMinProcedureValue.HasValue)
                {
                    result.AuctionMinProcedureValue = model.AuctionMinProcedureValue.Value;
                }
                if (model.AuctionMaxProcedureValue != null && model.AuctionMaxProcedureValue.HasValue)
                {
                    result.AuctionMaxProcedureValue = model.AuctionMaxProcedureValue.Value;
                }
                if (model.AuctionPublishParticipantsDateTime != null && model.AuctionPublishParticipantsDateTime.HasValue)
                {
                    result.AuctionPublishParticipantsDateTime = model.AuctionPublishParticipantsDateTime.Value;
                }
                if (model.AuctionPublishingDate != null && model.AuctionPublishingDate.HasValue)
                {
                    result.AuctionPublishingDate = model.AuctionPublishingDate.Value;
                }
                // Id and VersionNumber are copied by the same guarded pattern as the other wrapped
                // fields, so a model without them yields a contract where they stay unassigned.
                if (model.Id != null && model.Id.HasValue)
                {
                    result.Id = model.Id.Value.Value;
                }
                // As with AuctionRound, the user attributes are converted only when the collection
                // reference is non-null.
                if (model.AuctionDescriptionUserAttribute != null)
                {
                    result.AuctionDescriptionUserAttribute = TransformToCUDList(model.AuctionDescriptionUserAttribute);
                }
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                {
                    result.VersionNumber = model.VersionNumber.Value.Value;
                }
            }
            return result;
        }
        /// <summary>
        /// Converts the direct children of a tree node into a list of update contracts, in the
        /// order ChildNodes yields them. Grandchildren are not visited.
        /// </summary>
        public static CustomListDataContract<AuctionDescriptionUpdateDataContract> TransformToUpdate(NodeBase<AuctionDescriptionModelValueNode> models)
        {
            CustomListDataContract<AuctionDescriptionUpdateDataContract> contracts = null;
            // A null node, or a node without children, returns null rather than an empty list, so
            // callers must check for null before reading Items.
            if (models != null && models.HasChildNodes)
            {
                contracts = new CustomListDataContract<AuctionDescriptionUpdateDataContract>();
                // Items has to be created before the loop, because the freshly constructed
                // contract list is filled through Items.Add.
                contracts.Items = new CustomList<AuctionDescriptionUpdateDataContract>();
                foreach (AuctionDescriptionModelValueNode node in models.ChildNodes)
                {
                    // Each child produces exactly one entry. A child whose Value is null still
                    // adds an entry, and that entry is null because the single-model overload
                    // returns null for it. For example, three children where one has a null Value
                    // give a list of three items, one of them null.
                    contracts.Items.Add(TransformToUpdate(node.Value));
                }
            }
            // The returned list is either null or holds as many items as there were child nodes.
            return contracts;
        }
    }
}
