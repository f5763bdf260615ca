/*
 * Converts an auction description view model into the create data contract the tendering service
 * accepts, and converts a tree node's child nodes into a list of such contracts. The single-model
 * overload does the field-by-field mapping. The node overload loops over the children and hands
 * each child's Value to that overload. Nested collections for rounds and user attributes are
 * passed to TransformToCUDList rather than copied directly. Both overloads return null instead of
 * an empty result when there is nothing to convert.
 */
namespace AlneDex.Mvc.Community.Tendering.Models
{
    using AlneDex.Services.Community.Contracts.Tendering;
    using AlneDex.Services.Community.Contracts.Tendering.Generated;
    using AlneDex.Services.Community.Contracts.Translation;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.Translator.Services.Contracts.Translation;

    public static partial class TenderingModelsAdapter
    {
        /// <summary>
        /// Returns null for a null model. Otherwise it returns a new contract in which each
        /// property keeps its default unless the model's matching property is non-null and
        /// HasValue, so unset fields are left out rather than written as explicit values.
        /// </summary>
        public static AuctionDescriptionCreateDataContract TransformToCreate(AuctionDescriptionModel model)
        {
            AuctionDescriptionCreateDataContract ret = null;
            if (model != null)
            {
                ret = new AuctionDescriptionCreateDataContract();
                // InternalUID is copied whenever a model exists, with no value check, so a null or
                // empty model value reaches the contract as is.
                if (model != null) { ret.InternalUID = model.InternalUID; }
                if (model.ContractNoticeId != null && model.ContractNoticeId.HasValue) { ret.ContractNoticeId = model.ContractNoticeId.Value; }
                if (model.NegotiationRoundNoticeId != null && model.NegotiationRoundNoticeId.HasValue) { ret.NegotiationRoundNoticeId = model.NegotiationRoundNoticeId.Value; }
                if (model.RequestUniqueIdentifier != null && model.RequestUniqueIdentifier.HasValue) { ret.RequestUniqueIdentifier = model.RequestUniqueIdentifier.Value; }
                // These properties are unwrapped twice with .Value.Value: the model's property
                // holds a value that itself exposes Value, and only that inner value is stored.
                // The identifiers and dates above and below are unwrapped once.
                if (model.NumberOfRounds != null && model.NumberOfRounds.HasValue) { ret.NumberOfRounds = model.NumberOfRounds.Value.Value; }
                if (model.AllowEachBidderToViewTheirCurrentSubmitedValues != null && model.AllowEachBidderToViewTheirCurrentSubmitedValues.HasValue) { ret.AllowEachBidderToViewTheirCurrentSubmitedValues = model.AllowEachBidderToViewTheirCurrentSubmitedValues.Value.Value; }
                if (model.AllowEachBidderToViewTheirRankingPosition != null && model.AllowEachBidderToViewTheirRankingPosition.HasValue) { ret.AllowEachBidderToViewTheirRankingPosition = model.AllowEachBidderToViewTheirRankingPosition.Value.Value; }
                if (model.AllowEachBidderToViewBestAuctionValue != null && model.AllowEachBidderToViewBestAuctionValue.HasValue) { ret.AllowEachBidderToViewBestAuctionValue = model.AllowEachBidderToViewBestAuctionValue.Value.Value; }
                if (model.AllowEachBidderToKnowTheNumberOfParticipants != null && model.AllowEachBidderToKnowTheNumberOfParticipants.HasValue) { ret.AllowEachBidderToKnowTheNumberOfParticipants = model.AllowEachBidderToKnowTheNumberOfParticipants.Value.Value; }
                if (model.AllowEachBidderToViewTheirEvaluationScore != null && model.AllowEachBidderToViewTheirEvaluationScore.HasValue) { ret.AllowEachBidderToViewTheirEvaluationScore = model.AllowEachBidderToViewTheirEvaluationScore.Value.Value; }
                if (model.AllowEachBidderToViewOtherParticipantsEvaluation != null && model.AllowEachBidderToViewOtherParticipantsEvaluation.HasValue) { ret.AllowEachBidderToViewOtherParticipantsEvaluation = model.AllowEachBidderToViewOtherParticipantsEvaluation.Value.Value; }
                if (model.AllowEachBidderToViewOtherParticipantsSubmittedValues != null && model.AllowEachBidderToViewOtherParticipantsSubmittedValues.HasValue) { ret.AllowEachBidderToViewOtherParticipantsSubmittedValues = model.AllowEachBidderToViewOtherParticipantsSubmittedValues.Value.Value; }
                if (model.ExtensionMethod != null && model.ExtensionMethod.HasValue) { ret.ExtensionMethod = model.ExtensionMethod.Value.Value; }
                // A null round list leaves ret.AuctionRound unset, while an empty list is still
                // passed on to TransformToCUDList.
                if (model.AuctionRound != null) { ret.AuctionRound = TransformToCUDList(model.AuctionRound); }
                if (model.AuctionStartDateTime != null && model.AuctionStartDateTime.HasValue) { ret.AuctionStartDateTime = model.AuctionStartDateTime.Value; }
                if (model.AuctionEndDateTime != null && model.AuctionEndDateTime.HasValue) { ret.AuctionEndDateTime = model.AuctionEndDateTime.Value; }
                if (model.ManualyInsertedNumberOfRounds != null && model.ManualyInsertedNumberOfRounds.HasValue) { ret.ManualyInsertedNumberOfRounds = model.ManualyInsertedNumberOfRounds.Value.Value; }
                if (model.MinimumPercentage != null && model.MinimumPercentage.HasValue) { ret.MinimumPercentage = model.MinimumPercentage.Value.Value; }
                if (model.MaximumPercentage != null && model.MaximumPercentage.HasValue) { ret.MaximumPercentage = model.MaximumPercentage.Value.Value; }
                if (model.AuctionMinProcedureValue != null && model.AuctionMinProcedureValue.HasValue) { ret.AuctionMinProcedureValue = model.AuctionMinProcedureValue.Value; }
                if (model.AuctionMaxProcedureValue != null && model.AuctionMaxProcedureValue.HasValue) { ret.AuctionMaxProcedureValue = model.AuctionMaxProcedureValue.Value; }
                if (model.AuctionPublishParticipantsDateTime != null && model.AuctionPublishParticipantsDateTime.HasValue) { ret.AuctionPublishParticipantsDateTime = model.AuctionPublishParticipantsDateTime.Value; }
                if (model.AuctionPublishingDate != null && model.AuctionPublishingDate.HasValue) { ret.AuctionPublishingDate = model.AuctionPublishingDate.Value; }
                // Id follows the same two-level unwrap. A model with no Id produces a contract
                // whose Id stays at its default.
                if (model.Id != null && model.Id.HasValue) { ret.Id = model.Id.Value.Value; }
                // As with the rounds, only a non-null attribute collection is converted.
                if (model.AuctionDescriptionUserAttribute != null) { ret.AuctionDescriptionUserAttribute = TransformToCUDList(model.AuctionDescriptionUserAttribute); }
            }
            // Null here means the input model was null.
            return ret;
        }

        /// <summary>
        /// Returns null both for a null node and for a node without children, so callers see no
        /// difference between an empty tree and a missing one. For example, a node with three
        /// children yields Items holding three contracts in child order. A child whose Value is
        /// null adds a null entry, because the single-model overload returns null for it.
        /// </summary>
        public static CustomListDataContract<AuctionDescriptionCreateDataContract> TransformToCreate(NodeBase<AuctionDescriptionModelValueNode> models)
        {
            CustomListDataContract<AuctionDescriptionCreateDataContract> ret = null;
            if (models != null && models.HasChildNodes)
            {
                ret = new CustomListDataContract<AuctionDescriptionCreateDataContract>();
                ret.Items = new CustomList<AuctionDescriptionCreateDataContract>();
                // Only the entries of ChildNodes are converted. The Value of the root node passed
                // in is never mapped.
                foreach (AuctionDescriptionModelValueNode item in models.ChildNodes)
                {
                    ret.Items.Add(TransformToCreate(item.Value));
                }
            }
            return ret;
        }
    }
}
