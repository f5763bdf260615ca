/*
 * Checks the auction settings of a negotiation request when the current request allows an auction.
 * It first takes the generated base result. Only if AllowAuction is set and true, it requires at
 * least one round and walks the rounds in order, checking each round's dates, its order against
 * the previous round and its extension settings. A failing check sets the result to false and
 * attaches a message to the offending field without stopping, so one pass reports all problems.
 * Round messages are formatted with the round's 1-based position.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    using System.Linq;
    using Generated;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using AlneDex.Mvc.Marketplace.Eauctions.Models;

    /// <summary>
    /// Validator for <see cref="NegotiationRequestEditModel"/>.
    /// </summary>
    [System.Serializable()]
    public class NegotiationRequestEditModelValidator : NegotiationRequestEditModelValidatorGenerated
    {
        /// <summary>
        /// Returns false if any rule fails. Errors are recorded on the model's nodes as a side
        /// effect, so callers read them from there.
        /// </summary>
        protected override bool OnValidate(NegotiationRequestEditModel node)
        {
            // Starting from the base result keeps any generated rules in effect, although the base
            // currently always returns true.
            bool isValid = base.OnValidate(node);
            // A null or false AllowAuction skips every round rule, so the base result is returned
            // unchanged.
            if (node.CurrentRequest.Value.AllowAuction.HasValue)
            {
                if (node.CurrentRequest.Value.AllowAuction.Value == true)
                {
                    // A missing round collection and an empty one are reported the same way, on
                    // the Auction node rather than on any round.
                    if (!node.Auction.Value.Round.HasValue || node.Auction.Value.Round.Value.ChildNodesCount < 1)
                    {
                        isValid = false;
                        node.Auction.AddValidationErrorMessage(ValidationMessagesTypeEnum.Default, "node.Auction", AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.AtLeastOneRoundIsRequired.Value);
                    }

                    // This is checked again because the missing-round error above does not stop
                    // execution. The guard keeps the loop from touching an absent or empty
                    // collection.
                    if (node.Auction.Value.Round.HasValue && node.Auction.Value.Round.Value.ChildNodesCount > 0)
                    {
                        RoundModelValueNode firstRound = node.Auction.Value.Round.Value.ChildNodes.First();
                        // itemIndex is incremented at the top of each pass, so inside the body it
                        // is the current round's 1-based position: 1 for the first round and 2 for
                        // the second.
                        var itemIndex = 0;
                        foreach (var item in node.Auction.Value.Round.Value.ChildNodes)
                        {
                            itemIndex++;
                            if (!item.Value.ExpectedRoundStartDate.Value.HasValue)
                            {
                                isValid = false;
                                item.Value.ExpectedRoundStartDate.AddValidationErrorMessage(ValidationMessagesTypeEnum.Custom, "item.Value.ExpectedRoundStartDate", string.Format(AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.RoundExpectedStartDateIsRequired.Value, itemIndex));
                            }

                            if (!item.Value.ExpectedRoundEndDate.Value.HasValue)
                            {
                                isValid = false;
                                item.Value.ExpectedRoundEndDate.AddValidationErrorMessage(ValidationMessagesTypeEnum.Custom, "item.Value.ExpectedRoundEndDate", string.Format(AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.RoundExpectedEndDateIsRequired.Value, itemIndex));
                            }

                            // The dates are compared only when both exist, since missing ones were
                            // already reported above. Equal start and end also fail, because the
                            // test is start >= end.
                            if (item.Value.ExpectedRoundStartDate.Value.HasValue && item.Value.ExpectedRoundEndDate.Value.HasValue)
                            {
                                if (item.Value.ExpectedRoundStartDate.Value.Value >= item.Value.ExpectedRoundEndDate.Value.Value)
                                {
                                    isValid = false;
                                    item.Value.ExpectedRoundEndDate.AddValidationErrorMessage(ValidationMessagesTypeEnum.Custom, "item.Value.ExpectedRoundEndDate", string.Format(AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.RoundExpectedEndDateMustBeGreaterThanExpectedStartDate.Value, itemIndex));
                                }
                            }

                            // The first round has no predecessor, so the ordering check against a
                            // previous round is skipped for it.
                            if (firstRound != item)
                            {
                                // itemIndex is 1-based and already advanced, so itemIndex - 2 is
                                // the zero-based index of the previous round. For the third round,
                                // itemIndex 3 gives element 1.
                                RoundModelValueNode previousRoundModel = node.Auction.Value.Round.Value.ChildNodes.ElementAt(itemIndex - 2);
                                if (item.Value.ExpectedRoundStartDate.Value.HasValue && previousRoundModel.Value.ExpectedRoundEndDate.Value.HasValue)
                                {
                                    // A round may start exactly when the previous one ends; only
                                    // an earlier start fails. For example, if round 1 ends at
                                    // 10:00 and round 2 starts at 09:30, round 2's start date gets
                                    // the message formatted with 2.
                                    if (item.Value.ExpectedRoundStartDate.Value.Value < previousRoundModel.Value.ExpectedRoundEndDate.Value.Value)
                                    {
                                        isValid = false;
                                        item.Value.ExpectedRoundStartDate.AddValidationErrorMessage(ValidationMessagesTypeEnum.Custom, "item.Value.ExpectedRoundStartDate", string.Format(AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.RoundExpectedStartDateMustBeGreaterOrEqualThanPreviousRoundExpectedStartDate.Value, itemIndex));
                                    }
                                }
                            }

                            // The extension fields are required for every round, whether or not
                            // the date checks passed.
                            if (!item.Value.RoundExtensionTime.Value.HasValue)
                            {
                                isValid = false;
                                item.Value.RoundExtensionTime.AddValidationErrorMessage(ValidationMessagesTypeEnum.Custom, "item.Value.RoundExtensionTime", string.Format(AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.RoundExtensionTimeRequired.Value, itemIndex));
                            }

                            if (!item.Value.MaximumNumberOfRoundExtensions.Value.HasValue)
                            {
                                isValid = false;
                                item.Value.MaximumNumberOfRoundExtensions.AddValidationErrorMessage(ValidationMessagesTypeEnum.Custom, "item.Value.MaximumNumberOfRoundExtensions", string.Format(AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.MaximumNumberOfRoundExtensionsRequired.Value, itemIndex));
                            }

                            // A null period value counts as missing for this round.
                            if (item.Value.PeriodForRoundExtensionActivation.Value == null)
                            {
                                isValid = false;
                                item.Value.PeriodForRoundExtensionActivation.AddValidationErrorMessage(ValidationMessagesTypeEnum.Custom, "item.Value.PeriodForRoundExtensionActivation", string.Format(AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.PeriodForRoundExtensionActivationRequired.Value, itemIndex));
                            }
                        }
                    }
                }
            }
            // Returns true only if the base check passed and no auction rule added an error.
            return isValid;
        }
    }
}
