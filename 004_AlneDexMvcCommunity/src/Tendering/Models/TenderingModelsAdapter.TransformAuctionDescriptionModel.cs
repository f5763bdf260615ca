/*
 * Converts an auction description view model into its service data contract, and a tree node of
 * such models into a list of contracts. The single-model Transform copies each field only when the
 * model holds a value, so absent fields keep the contract's defaults. It sends the two child
 * collections through TransformToCUDList and ends with ModelHelper.FillAuditData. The tree
 * overload calls the single-model Transform once for each child node and gathers the results, in
 * order, into a CustomListDataContract.
 */
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Services.Community.Contracts.Tendering.Generated;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.SOA.Search;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Services.Community.Contracts.Survey;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Helpers;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    public static partial class TenderingModelsAdapter
    {
        /// <summary>
        /// Maps one view model to a new data contract, one field at a time. A null model gives back
        /// null, not an empty contract. Optional values are written only when present, so the
        /// caller cannot tell "left empty" from "set to the contract's default" by reading the
        /// result. For example, a model with ContractNoticeId set and MinimumPercentage absent
        /// gives a contract with that ContractNoticeId and MinimumPercentage at its initial value.
        /// </summary>
        public static AuctionDescriptionDataContract Transform(AuctionDescriptionModel model)
        {
            // Stays null unless the model exists; this is what the method returns for a null
            // input.
            AuctionDescriptionDataContract dataContract = null;

            // Every field copy and the audit fill below depend on this check, so none of them runs
            // for a null model.
            if (model != null)
            {
                dataContract = new AuctionDescriptionDataContract();

                // InternalUID is copied as it is, with no HasValue test, unlike the optional
                // fields that follow.
                if (model != null)
                    dataContract.InternalUID = model.InternalUID;
                // Optional identifier: when it holds a value, the unwrapped value is stored;
                // otherwise the contract's ContractNoticeId is left alone.
                if (
                    model
                        .ContractNoticeId 
                    != null 
                    && model
                        .ContractNoticeId
                        .HasValue)
                {
                    dataContract
                        .ContractNoticeId 
                    = model.ContractNoticeId
                        .Value;
                }
                if (
                    model
                        .NegotiationRoundNoticeId 
                    != null 
                    && model
                        .NegotiationRoundNoticeId
                        .HasValue)
                {
                    dataContract
                        .NegotiationRoundNoticeId 
                    = model.NegotiationRoundNoticeId
                        .Value;
                }
                if (
                    model
                        .RequestUniqueIdentifier 
                    != null 
                    && model
                        .RequestUniqueIdentifier
                        .HasValue)
                {
                    dataContract
                        .RequestUniqueIdentifier 
                    = model.RequestUniqueIdentifier
                        .Value;
                }
                // From here on, several fields are unwrapped twice (.Value.Value): the model's
                // optional value carries an inner Value, and only that inner value goes to the
                // contract.
                if (
                    model
                        .NumberOfRounds 
                    != null 
                    && model
                        .NumberOfRounds
                        .HasValue)
                {
                    dataContract
                        .NumberOfRounds 
                    = model.NumberOfRounds
                        .Value
                        .Value;
                }
                // The bidder-visibility flags below follow one pattern. Each flag reaches the
                // contract only when the model supplies it, so an unanswered flag keeps the
                // contract's default instead of being forced to false.
                if (
                    model
                        .AllowEachBidderToViewTheirCurrentSubmitedValues 
                    != null 
                    && model
                        .AllowEachBidderToViewTheirCurrentSubmitedValues
                        .HasValue)
                {
                    dataContract
                        .AllowEachBidderToViewTheirCurrentSubmitedValues 
                    = model.AllowEachBidderToViewTheirCurrentSubmitedValues
                        .Value
                        .Value;
                }
                if (
                    model
                        .AllowEachBidderToViewTheirRankingPosition 
                    != null 
                    && model
                        .AllowEachBidderToViewTheirRankingPosition
                        .HasValue)
                {
                    dataContract
                        .AllowEachBidderToViewTheirRankingPosition 
                    = model.AllowEachBidderToViewTheirRankingPosition
                        .Value
                        .Value;
                }
                if (
                    model
                        .AllowEachBidderToViewBestAuctionValue 
                    != null 
                    && model
                        .AllowEachBidderToViewBestAuctionValue
                        .HasValue)
                {
                    dataContract
                        .AllowEachBidderToViewBestAuctionValue 
                    = model.AllowEachBidderToViewBestAuctionValue
                        .Value
                        .Value;
                }
                if (
                    model
                        .AllowEachBidderToKnowTheNumberOfParticipants 
                    != null 
                    && model
                        .AllowEachBidderToKnowTheNumberOfParticipants
                        .HasValue)
                {
                    dataContract
                        .AllowEachBidderToKnowTheNumberOfParticipants 
                    = model.AllowEachBidderToKnowTheNumberOfParticipants
                        .Value
                        .Value;
                }
                if (
                    model
                        .AllowEachBidderToViewTheirEvaluationScore 
                    != null 
                    && model
                        .AllowEachBidderToViewTheirEvaluationScore
                        .HasValue)
                {
                    dataContract
                        .AllowEachBidderToViewTheirEvaluationScore 
                    = model.AllowEachBidderToViewTheirEvaluationScore
                        .Value
                        .Value;
                }
                if (
                    model
                        .AllowEachBidderToViewOtherParticipantsEvaluation 
                    != null 
                    && model
                        .AllowEachBidderToViewOtherParticipantsEvaluation
                        .HasValue)
                {
                    dataContract
                        .AllowEachBidderToViewOtherParticipantsEvaluation 
                    = model.AllowEachBidderToViewOtherParticipantsEvaluation
                        .Value
                        .Value;
                }
                if (
                    model
                        .AllowEachBidderToViewOtherParticipantsSubmittedValues 
                    != null 
                    && model
                        .AllowEachBidderToViewOtherParticipantsSubmittedValues
                        .HasValue)
                {
                    dataContract
                        .AllowEachBidderToViewOtherParticipantsSubmittedValues 
                    = model.AllowEachBidderToViewOtherParticipantsSubmittedValues
                        .Value
                        .Value;
                }
                // ExtensionMethod is unwrapped twice in the same way as the flags and is skipped
                // when absent.
                if (
                    model
                        .ExtensionMethod 
                    != null 
                    && model
                        .ExtensionMethod
                        .HasValue)
                {
                    dataContract
                        .ExtensionMethod 
                    = model.ExtensionMethod
                        .Value
                        .Value;
                }
                // Child collections are checked only for null, not for HasValue. A null
                // AuctionRound leaves the contract's list unset, and a non-null one is handed
                // whole to TransformToCUDList.
                if (
                    model
                        .AuctionRound
                    != null
                    )
                {
                    dataContract.AuctionRound =
                        TransformToCUDList(model.AuctionRound);
                }
                // The start and end times are unwrapped only once and copied only when present, so
                // a missing end time does not overwrite the contract's value.
                if (
                    model
                        .AuctionStartDateTime 
                    != null 
                    && model
                        .AuctionStartDateTime
                        .HasValue)
                {
                    dataContract
                        .AuctionStartDateTime 
                    = model.AuctionStartDateTime
                        .Value;
                }
                if (
                    model
                        .AuctionEndDateTime 
                    != null 
                    && model
                        .AuctionEndDateTime
                        .HasValue)
                {
                    dataContract
                        .AuctionEndDateTime 
                    = model.AuctionEndDateTime
                        .Value;
                }
                if (
                    model
                        .ManualyInsertedNumberOfRounds 
                    != null 
                    && model
                        .ManualyInsertedNumberOfRounds
                        .HasValue)
                {
                    dataContract
                        .ManualyInsertedNumberOfRounds 
                    = model.ManualyInsertedNumberOfRounds
                        .Value
                        .Value;
                }
                // The two percentage bounds are copied separately with no check between them. If
                // only one is supplied, only that one is set.
                if (
                    model
                        .MinimumPercentage 
                    != null 
                    && model
                        .MinimumPercentage
                        .HasValue)
                {
                    dataContract
                        .MinimumPercentage 
                    = model.MinimumPercentage
                        .Value
                        .Value;
                }
                if (
                    model
                        .MaximumPercentage 
                    != null 
                    && model
                        .MaximumPercentage
                        .HasValue)
                {
                    dataContract
                        .MaximumPercentage 
                    = model.MaximumPercentage
                        .Value
                        .Value;
                }
                // The minimum and maximum procedure values are unwrapped once each and copied
                // independently. No ordering between them is enforced here.
                if (
                    model
                        .AuctionMinProcedureValue 
                    != null 
                    && model
                        .AuctionMinProcedureValue
                        .HasValue)
                {
                    dataContract
                        .AuctionMinProcedureValue 
                    = model.AuctionMinProcedureValue
                        .Value;
                }
                if (
                    model
                        .AuctionMaxProcedureValue 
                    != null 
                    && model
                        .AuctionMaxProcedureValue
                        .HasValue)
                {
                    dataContract
                        .AuctionMaxProcedureValue 
                    = model.AuctionMaxProcedureValue
                        .Value;
                }
                if (
                    model
                        .AuctionPublishParticipantsDateTime 
                    != null 
                    && model
                        .AuctionPublishParticipantsDateTime
                        .HasValue)
                {
                    dataContract
                        .AuctionPublishParticipantsDateTime 
                    = model.AuctionPublishParticipantsDateTime
                        .Value;
                }
                if (
                    model
                        .AuctionPublishingDate 
                    != null 
                    && model
                        .AuctionPublishingDate
                        .HasValue)
                {
                    dataContract
                        .AuctionPublishingDate 
                    = model.AuctionPublishingDate
                        .Value;
                }
                // Id is handled like the other double-unwrapped fields. A model with no Id leaves
                // the contract's Id at its initial value.
                if (
                    model
                        .Id 
                    != null 
                    && model
                        .Id
                        .HasValue)
                {
                    dataContract
                        .Id 
                    = model.Id
                        .Value
                        .Value;
                }
                // This follows the same null-only rule as AuctionRound: the user-attribute
                // collection is converted by TransformToCUDList when it exists.
                if (
                    model
                        .AuctionDescriptionUserAttribute
                    != null
                    )
                {
                    dataContract.AuctionDescriptionUserAttribute =
                        TransformToCUDList(model.AuctionDescriptionUserAttribute);
                }
                // Runs after all field copies and receives both the finished contract and the
                // source model. It runs only for a non-null model.
                ModelHelper.FillAuditData(dataContract, model);
            }

            // This is either null (for a null model) or a fully populated contract.
            return dataContract;
        }

        /// <summary>
        /// Flattens one level of a tree: each direct child's Value becomes one contract, and
        /// grandchildren are not visited here. For example, a node with three children whose second
        /// Value is null gives a list of three items with a null in the middle, because the
        /// single-model Transform returns null for it.
        /// </summary>
        public static CustomListDataContract<AuctionDescriptionDataContract> Transform(NodeBase<AuctionDescriptionModelValueNode> models)
        {
            CustomListDataContract<AuctionDescriptionDataContract> dataContractList = null;

            // A null node and a node without children both return null, not an empty list. Callers
            // must handle null for the "no models" case.
            if (models != null && models.HasChildNodes)
            {
                dataContractList = new CustomListDataContract<AuctionDescriptionDataContract>();
                // The list is created before the loop so that Add has a target. Without it the
                // first Add would hit a null Items.
                dataContractList.Items = new CustomList<AuctionDescriptionDataContract>();

                // Items are added in the order ChildNodes yields them, so the contract list keeps
                // the tree's sibling order.
                foreach (var model in models.ChildNodes)
                {
                    // Null results are added as they are, not filtered out, so the item count
                    // always equals the child count.
                    dataContractList.Items.Add(Transform(model.Value));
                }
            }

            // This is null when there were no child nodes; otherwise it holds one entry for each
            // child.
            return dataContractList;
        }
    }
}
