/*
 * Copies the contract notice dates from a query result data contract into a view model, one date
 * field after another in a fixed sequence. Transform either fills the model it is given or creates
 * a new one when none is passed, then returns that instance. Each date is copied only when the
 * data contract holds a non-null value for it. The copy sets both the field's Value and its
 * OriginalValue, so the two start out equal. Dates that are null in the data contract keep
 * whatever the model already held, so a call with an existing model merges into it rather than
 * replacing it.
 */
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Services.Community.Contracts.Tendering.Generated;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    public static partial class TenderingModelsAdapter
    {
        /// <summary>
        /// Returns the model argument unchanged, possibly null, when dc is null; otherwise it
        /// returns the filled model, either the one passed in or a new instance. For example, take
        /// an existing model whose ContractExecutionEndDate is set and a dc that carries only
        /// ContractExecutionStartDate: the start date is overwritten and the end date stays as it
        /// was.
        /// </summary>
        public static GetContractNoticeDatesByContractUniqueIdentifierQueryResultSetModel Transform(GetContractNoticeDatesByContractUniqueIdentifierQueryResultSetModel model, GetContractNoticeDatesByContractUniqueIdentifierQueryResultSetDataContract dc)
        {
            // All work, including creating a model, happens only when there is a data contract, so
            // a null dc with a null model yields null rather than an empty model.
            if (dc != null)
            {
                // A new model must already hold non-null objects behind each date property,
                // because the steps below write through model.X.Value without creating those
                // objects.
                if (model == null)
                    model = new GetContractNoticeDatesByContractUniqueIdentifierQueryResultSetModel();

                // The identifier is copied without a null check, so a null InternalUID in dc
                // replaces any identifier the existing model had, unlike the dates below.
                model.InternalUID = dc.InternalUID;


                // The null test reads the property through dc's declared type, while the
                // assignment reads it after casting dc to its Generated type, so dc must be
                // convertible to that type whenever any date is present.
                if ((dc).ContractExecutionStartDate!=null)
                {
                    model.ContractExecutionStartDate.Value = ((GetContractNoticeDatesByContractUniqueIdentifierQueryResultSetDataContractGenerated)dc).ContractExecutionStartDate;
                    // OriginalValue is taken from the model's Value just set, not read from dc
                    // again, so it matches what the model actually stores and the two agree right
                    // after loading.
                    model.ContractExecutionStartDate.OriginalValue = model.ContractExecutionStartDate.Value;
                }
                // Each block stands on its own and reads no other field, so their order does not
                // change the result. If a cast throws, the fields handled before it have already
                // been written to the model.
                if ((dc).ContractExecutionEndDate!=null)
                {
                    model.ContractExecutionEndDate.Value = ((GetContractNoticeDatesByContractUniqueIdentifierQueryResultSetDataContractGenerated)dc).ContractExecutionEndDate;
                    model.ContractExecutionEndDate.OriginalValue = model.ContractExecutionEndDate.Value;
                }
                if ((dc).RequestStartDate!=null)
                {
                    model.RequestStartDate.Value = ((GetContractNoticeDatesByContractUniqueIdentifierQueryResultSetDataContractGenerated)dc).RequestStartDate;
                    model.RequestStartDate.OriginalValue = model.RequestStartDate.Value;
                }
                if ((dc).RequestOnlinePublishingDate!=null)
                {
                    model.RequestOnlinePublishingDate.Value = ((GetContractNoticeDatesByContractUniqueIdentifierQueryResultSetDataContractGenerated)dc).RequestOnlinePublishingDate;
                    model.RequestOnlinePublishingDate.OriginalValue = model.RequestOnlinePublishingDate.Value;
                }
                if ((dc).NationalOfficialPublishingDate!=null)
                {
                    model.NationalOfficialPublishingDate.Value = ((GetContractNoticeDatesByContractUniqueIdentifierQueryResultSetDataContractGenerated)dc).NationalOfficialPublishingDate;
                    model.NationalOfficialPublishingDate.OriginalValue = model.NationalOfficialPublishingDate.Value;
                }
                if ((dc).InternationalOfficialPublishingDate!=null)
                {
                    model.InternationalOfficialPublishingDate.Value = ((GetContractNoticeDatesByContractUniqueIdentifierQueryResultSetDataContractGenerated)dc).InternationalOfficialPublishingDate;
                    model.InternationalOfficialPublishingDate.OriginalValue = model.InternationalOfficialPublishingDate.Value;
                }
                if ((dc).DueDateForReceivingReplies!=null)
                {
                    model.DueDateForReceivingReplies.Value = ((GetContractNoticeDatesByContractUniqueIdentifierQueryResultSetDataContractGenerated)dc).DueDateForReceivingReplies;
                    model.DueDateForReceivingReplies.OriginalValue = model.DueDateForReceivingReplies.Value;
                }
                if ((dc).DueDateForReceivingClarifications!=null)
                {
                    model.DueDateForReceivingClarifications.Value = ((GetContractNoticeDatesByContractUniqueIdentifierQueryResultSetDataContractGenerated)dc).DueDateForReceivingClarifications;
                    model.DueDateForReceivingClarifications.OriginalValue = model.DueDateForReceivingClarifications.Value;
                }
                if ((dc).DueDateForReceivingObjections!=null)
                {
                    model.DueDateForReceivingObjections.Value = ((GetContractNoticeDatesByContractUniqueIdentifierQueryResultSetDataContractGenerated)dc).DueDateForReceivingObjections;
                    model.DueDateForReceivingObjections.OriginalValue = model.DueDateForReceivingObjections.Value;
                }
                if ((dc).PreliminarReportObjectionsDueDate!=null)
                {
                    model.PreliminarReportObjectionsDueDate.Value = ((GetContractNoticeDatesByContractUniqueIdentifierQueryResultSetDataContractGenerated)dc).PreliminarReportObjectionsDueDate;
                    model.PreliminarReportObjectionsDueDate.OriginalValue = model.PreliminarReportObjectionsDueDate.Value;
                }
                if ((dc).OpeningRepliesDate!=null)
                {
                    model.OpeningRepliesDate.Value = ((GetContractNoticeDatesByContractUniqueIdentifierQueryResultSetDataContractGenerated)dc).OpeningRepliesDate;
                    model.OpeningRepliesDate.OriginalValue = model.OpeningRepliesDate.Value;
                }
                if ((dc).DueDateForVisits!=null)
                {
                    model.DueDateForVisits.Value = ((GetContractNoticeDatesByContractUniqueIdentifierQueryResultSetDataContractGenerated)dc).DueDateForVisits;
                    model.DueDateForVisits.OriginalValue = model.DueDateForVisits.Value;
                }
                if ((dc).DeadlineToShowInterest!=null)
                {
                    model.DeadlineToShowInterest.Value = ((GetContractNoticeDatesByContractUniqueIdentifierQueryResultSetDataContractGenerated)dc).DeadlineToShowInterest;
                    model.DeadlineToShowInterest.OriginalValue = model.DeadlineToShowInterest.Value;
                }
                if ((dc).DeadlineToSubmitClarificationsAboutReplies!=null)
                {
                    model.DeadlineToSubmitClarificationsAboutReplies.Value = ((GetContractNoticeDatesByContractUniqueIdentifierQueryResultSetDataContractGenerated)dc).DeadlineToSubmitClarificationsAboutReplies;
                    model.DeadlineToSubmitClarificationsAboutReplies.OriginalValue = model.DeadlineToSubmitClarificationsAboutReplies.Value;
                }
                if ((dc).DeadlineToRequireSMELimitation!=null)
                {
                    model.DeadlineToRequireSMELimitation.Value = ((GetContractNoticeDatesByContractUniqueIdentifierQueryResultSetDataContractGenerated)dc).DeadlineToRequireSMELimitation;
                    model.DeadlineToRequireSMELimitation.OriginalValue = model.DeadlineToRequireSMELimitation.Value;
                }
                if ((dc).DeadlineToReplyClarificationsAboutDraftSpecifications!=null)
                {
                    model.DeadlineToReplyClarificationsAboutDraftSpecifications.Value = ((GetContractNoticeDatesByContractUniqueIdentifierQueryResultSetDataContractGenerated)dc).DeadlineToReplyClarificationsAboutDraftSpecifications;
                    model.DeadlineToReplyClarificationsAboutDraftSpecifications.OriginalValue = model.DeadlineToReplyClarificationsAboutDraftSpecifications.Value;
                }
                // The auction start and end times are copied independently, so when dc holds only
                // one of them the model can end up with one new value next to an older one.
                if ((dc).AuctionStartDateTime!=null)
                {
                    model.AuctionStartDateTime.Value = ((GetContractNoticeDatesByContractUniqueIdentifierQueryResultSetDataContractGenerated)dc).AuctionStartDateTime;
                    model.AuctionStartDateTime.OriginalValue = model.AuctionStartDateTime.Value;
                }
                if ((dc).AuctionEndDateTime!=null)
                {
                    model.AuctionEndDateTime.Value = ((GetContractNoticeDatesByContractUniqueIdentifierQueryResultSetDataContractGenerated)dc).AuctionEndDateTime;
                    model.AuctionEndDateTime.OriginalValue = model.AuctionEndDateTime.Value;
                }
                if ((dc).Deadline2SubmitClarificationsAboutFinalSpecs!=null)
                {
                    model.Deadline2SubmitClarificationsAboutFinalSpecs.Value = ((GetContractNoticeDatesByContractUniqueIdentifierQueryResultSetDataContractGenerated)dc).Deadline2SubmitClarificationsAboutFinalSpecs;
                    model.Deadline2SubmitClarificationsAboutFinalSpecs.OriginalValue = model.Deadline2SubmitClarificationsAboutFinalSpecs.Value;
                }
                if ((dc).Deadline2ReplyClarificationsAboutFinalSpecs!=null)
                {
                    model.Deadline2ReplyClarificationsAboutFinalSpecs.Value = ((GetContractNoticeDatesByContractUniqueIdentifierQueryResultSetDataContractGenerated)dc).Deadline2ReplyClarificationsAboutFinalSpecs;
                    model.Deadline2ReplyClarificationsAboutFinalSpecs.OriginalValue = model.Deadline2ReplyClarificationsAboutFinalSpecs.Value;
                }
                if ((dc).AwardDecisioPublishingDate!=null)
                {
                    model.AwardDecisioPublishingDate.Value = ((GetContractNoticeDatesByContractUniqueIdentifierQueryResultSetDataContractGenerated)dc).AwardDecisioPublishingDate;
                    model.AwardDecisioPublishingDate.OriginalValue = model.AwardDecisioPublishingDate.Value;
                }
                if ((dc).LotteryPublication!=null)
                {
                    model.LotteryPublication.Value = ((GetContractNoticeDatesByContractUniqueIdentifierQueryResultSetDataContractGenerated)dc).LotteryPublication;
                    model.LotteryPublication.OriginalValue = model.LotteryPublication.Value;
                }
                if ((dc).ContractSignatureDate!=null)
                {
                    model.ContractSignatureDate.Value = ((GetContractNoticeDatesByContractUniqueIdentifierQueryResultSetDataContractGenerated)dc).ContractSignatureDate;
                    model.ContractSignatureDate.OriginalValue = model.ContractSignatureDate.Value;
                }
                if ((dc).OfferAcceptancePublishingDate!=null)
                {
                    model.OfferAcceptancePublishingDate.Value = ((GetContractNoticeDatesByContractUniqueIdentifierQueryResultSetDataContractGenerated)dc).OfferAcceptancePublishingDate;
                    model.OfferAcceptancePublishingDate.OriginalValue = model.OfferAcceptancePublishingDate.Value;
                }
                // The last field follows the same pattern. Any further date on the data contract
                // needs its own block here that assigns both Value and OriginalValue, or it will
                // not reach the model.
                if ((dc).DueDateForReceivingObservations!=null)
                {
                    model.DueDateForReceivingObservations.Value = ((GetContractNoticeDatesByContractUniqueIdentifierQueryResultSetDataContractGenerated)dc).DueDateForReceivingObservations;
                    model.DueDateForReceivingObservations.OriginalValue = model.DueDateForReceivingObservations.Value;
                }
            }
            // When model was non-null, this returns the same reference that was passed in, so
            // callers may ignore the return value in that case. They must use it when they passed
            // null, since the new instance exists only here.
            return model;
        }
    }
}
