// The part's own code that no file holds: the Tendering models adapter's transforms that the opportunity detail's row models
// (auction description, rounds and their user attributes, award details, award report details and their documents) call on
// their saves and reads, written as the adapter's other pieces do: each data contract's members into the model's nodes,
// the model's filled members into the create and update data contracts, a row list into one save's create, update and
// delete lists (the pieces that hold the other directions are brought in beside it).
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    public static partial class TenderingModelsAdapter
    {
        /// <summary>Fills the AuctionDescription model from its data contract (the service's copy after a save, or a read); members the contract leaves empty keep the model's.</summary>
        public static AuctionDescriptionModel Transform(AuctionDescriptionModel model, AuctionDescriptionDataContract dc)
        {
            // A null contract returns the model unchanged, so an answer without an auction
            // description leaves the page's model as it stood.
            if (dc == null)
            {
                return model;
            }
            // A new model is made only when a contract exists; its members start from the model's
            // constructor and are filled below.
            if (model == null)
            {
                model = new AuctionDescriptionModel();
            }
            // The InternalUID is taken from the contract so the row lines up with the key the list
            // merges use.
            model.InternalUID = dc.InternalUID;
            // VersionNumber and Id are written with no null check, so each read replaces them
            // outright. Every member guarded below instead keeps the model's value when the
            // contract leaves it null.
            model.VersionNumber.Value = dc.VersionNumber;
            model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            if (dc.ContractNoticeId != null)
            {
                model.ContractNoticeId.Value = dc.ContractNoticeId;
                model.ContractNoticeId.OriginalValue = model.ContractNoticeId.Value;
            }
            if (dc.NegotiationRoundNoticeId != null)
            {
                model.NegotiationRoundNoticeId.Value = dc.NegotiationRoundNoticeId;
                model.NegotiationRoundNoticeId.OriginalValue = model.NegotiationRoundNoticeId.Value;
            }
            if (dc.RequestUniqueIdentifier != null)
            {
                model.RequestUniqueIdentifier.Value = dc.RequestUniqueIdentifier;
                model.RequestUniqueIdentifier.OriginalValue = model.RequestUniqueIdentifier.Value;
            }
            if (dc.NumberOfRounds != null)
            {
                model.NumberOfRounds.Value = dc.NumberOfRounds;
                model.NumberOfRounds.OriginalValue = model.NumberOfRounds.Value;
            }
            // The bidder visibility settings are copied one by one under the null rule; a contract
            // that leaves one null keeps the setting the model already had.
            if (dc.AllowEachBidderToViewTheirCurrentSubmitedValues != null)
            {
                model.AllowEachBidderToViewTheirCurrentSubmitedValues.Value = dc.AllowEachBidderToViewTheirCurrentSubmitedValues;
                model.AllowEachBidderToViewTheirCurrentSubmitedValues.OriginalValue = model.AllowEachBidderToViewTheirCurrentSubmitedValues.Value;
            }
            if (dc.AllowEachBidderToViewTheirRankingPosition != null)
            {
                model.AllowEachBidderToViewTheirRankingPosition.Value = dc.AllowEachBidderToViewTheirRankingPosition;
                model.AllowEachBidderToViewTheirRankingPosition.OriginalValue = model.AllowEachBidderToViewTheirRankingPosition.Value;
            }
            if (dc.AllowEachBidderToViewBestAuctionValue != null)
            {
                model.AllowEachBidderToViewBestAuctionValue.Value = dc.AllowEachBidderToViewBestAuctionValue;
                model.AllowEachBidderToViewBestAuctionValue.OriginalValue = model.AllowEachBidderToViewBestAuctionValue.Value;
            }
            if (dc.AllowEachBidderToKnowTheNumberOfParticipants != null)
            {
                model.AllowEachBidderToKnowTheNumberOfParticipants.Value = dc.AllowEachBidderToKnowTheNumberOfParticipants;
                model.AllowEachBidderToKnowTheNumberOfParticipants.OriginalValue = model.AllowEachBidderToKnowTheNumberOfParticipants.Value;
            }
            if (dc.AllowEachBidderToViewTheirEvaluationScore != null)
            {
                model.AllowEachBidderToViewTheirEvaluationScore.Value = dc.AllowEachBidderToViewTheirEvaluationScore;
                model.AllowEachBidderToViewTheirEvaluationScore.OriginalValue = model.AllowEachBidderToViewTheirEvaluationScore.Value;
            }
            if (dc.AllowEachBidderToViewOtherParticipantsEvaluation != null)
            {
                model.AllowEachBidderToViewOtherParticipantsEvaluation.Value = dc.AllowEachBidderToViewOtherParticipantsEvaluation;
                model.AllowEachBidderToViewOtherParticipantsEvaluation.OriginalValue = model.AllowEachBidderToViewOtherParticipantsEvaluation.Value;
            }
            if (dc.AllowEachBidderToViewOtherParticipantsSubmittedValues != null)
            {
                model.AllowEachBidderToViewOtherParticipantsSubmittedValues.Value = dc.AllowEachBidderToViewOtherParticipantsSubmittedValues;
                model.AllowEachBidderToViewOtherParticipantsSubmittedValues.OriginalValue = model.AllowEachBidderToViewOtherParticipantsSubmittedValues.Value;
            }
            // ExtensionMethod is copied here as one value, apart from the enum list that the
            // extension-method list transform builds.
            if (dc.ExtensionMethod != null)
            {
                model.ExtensionMethod.Value = dc.ExtensionMethod;
                model.ExtensionMethod.OriginalValue = model.ExtensionMethod.Value;
            }
            // The rounds are nested rows. The Transform overload matching the contract's type
            // merges them into the model's current rows, and the result becomes both the value and
            // the original.
            if (dc.AuctionRound != null)
            {
                // Passing model.AuctionRound.Value lets that overload work on the rows the page
                // already holds, rather than starting from nothing.
                model.AuctionRound.Value = Transform(model.AuctionRound.Value, dc.AuctionRound);
                model.AuctionRound.OriginalValue = model.AuctionRound.Value;
            }
            if (dc.AuctionStartDateTime != null)
            {
                model.AuctionStartDateTime.Value = dc.AuctionStartDateTime;
                model.AuctionStartDateTime.OriginalValue = model.AuctionStartDateTime.Value;
            }
            if (dc.AuctionEndDateTime != null)
            {
                model.AuctionEndDateTime.Value = dc.AuctionEndDateTime;
                model.AuctionEndDateTime.OriginalValue = model.AuctionEndDateTime.Value;
            }
            if (dc.ManualyInsertedNumberOfRounds != null)
            {
                model.ManualyInsertedNumberOfRounds.Value = dc.ManualyInsertedNumberOfRounds;
                model.ManualyInsertedNumberOfRounds.OriginalValue = model.ManualyInsertedNumberOfRounds.Value;
            }
            // MinimumPercentage and MaximumPercentage are copied independently; nothing here
            // checks one against the other.
            if (dc.MinimumPercentage != null)
            {
                model.MinimumPercentage.Value = dc.MinimumPercentage;
                model.MinimumPercentage.OriginalValue = model.MinimumPercentage.Value;
            }
            if (dc.MaximumPercentage != null)
            {
                model.MaximumPercentage.Value = dc.MaximumPercentage;
                model.MaximumPercentage.OriginalValue = model.MaximumPercentage.Value;
            }
            if (dc.AuctionMinProcedureValue != null)
            {
                model.AuctionMinProcedureValue.Value = dc.AuctionMinProcedureValue;
                model.AuctionMinProcedureValue.OriginalValue = model.AuctionMinProcedureValue.Value;
            }
            // The procedure value bounds follow the same rule, each copied only when present and
            // not compared with the other.
            if (dc.AuctionMaxProcedureValue != null)
            {
                model.AuctionMaxProcedureValue.Value = dc.AuctionMaxProcedureValue;
                model.AuctionMaxProcedureValue.OriginalValue = model.AuctionMaxProcedureValue.Value;
            }
            if (dc.AuctionPublishParticipantsDateTime != null)
            {
                model.AuctionPublishParticipantsDateTime.Value = dc.AuctionPublishParticipantsDateTime;
                model.AuctionPublishParticipantsDateTime.OriginalValue = model.AuctionPublishParticipantsDateTime.Value;
            }
            if (dc.AuctionPublishingDate != null)
            {
                model.AuctionPublishingDate.Value = dc.AuctionPublishingDate;
                model.AuctionPublishingDate.OriginalValue = model.AuctionPublishingDate.Value;
            }
            // Id is set after the other members and without a null check. Its place in the order
            // makes no difference, since no step here reads it.
            model.Id.Value = dc.Id;
            model.Id.OriginalValue = model.Id.Value;
            // The user attributes merge the same way as the rounds: through the overload matching
            // the contract's type, with the model's current rows passed in.
            if (dc.AuctionDescriptionUserAttribute != null)
            {
                model.AuctionDescriptionUserAttribute.Value = Transform(model.AuctionDescriptionUserAttribute.Value, dc.AuctionDescriptionUserAttribute);
                model.AuctionDescriptionUserAttribute.OriginalValue = model.AuctionDescriptionUserAttribute.Value;
            }
            return model;
        }

        /// <summary>Fills the AuctionRound model from its data contract (the service's copy after a save, or a read); members the contract leaves empty keep the model's.</summary>
        public static AuctionRoundModel Transform(AuctionRoundModel model, AuctionRoundDataContract dc)
        {
            // A null round contract returns the model as passed; a null model is replaced below by
            // a new round.
            if (dc == null)
            {
                return model;
            }
            if (model == null)
            {
                model = new AuctionRoundModel();
            }
            model.InternalUID = dc.InternalUID;
            // The round's VersionNumber is replaced on every read, even when every other member of
            // the contract is null.
            model.VersionNumber.Value = dc.VersionNumber;
            model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            if (dc.RoundNumber != null)
            {
                model.RoundNumber.Value = dc.RoundNumber;
                model.RoundNumber.OriginalValue = model.RoundNumber.Value;
            }
            if (dc.ExpectedRoundStartDate != null)
            {
                model.ExpectedRoundStartDate.Value = dc.ExpectedRoundStartDate;
                model.ExpectedRoundStartDate.OriginalValue = model.ExpectedRoundStartDate.Value;
            }
            if (dc.ExpectedRoundEndDate != null)
            {
                model.ExpectedRoundEndDate.Value = dc.ExpectedRoundEndDate;
                model.ExpectedRoundEndDate.OriginalValue = model.ExpectedRoundEndDate.Value;
            }
            // The extension timing members are copied as given; this method does not work out
            // extended end dates from them.
            if (dc.RoundExtensionTime != null)
            {
                model.RoundExtensionTime.Value = dc.RoundExtensionTime;
                model.RoundExtensionTime.OriginalValue = model.RoundExtensionTime.Value;
            }
            if (dc.MaximumNumberOfRoundExtensions != null)
            {
                model.MaximumNumberOfRoundExtensions.Value = dc.MaximumNumberOfRoundExtensions;
                model.MaximumNumberOfRoundExtensions.OriginalValue = model.MaximumNumberOfRoundExtensions.Value;
            }
            if (dc.PeriodForRoundExtensionActivation != null)
            {
                model.PeriodForRoundExtensionActivation.Value = dc.PeriodForRoundExtensionActivation;
                model.PeriodForRoundExtensionActivation.OriginalValue = model.PeriodForRoundExtensionActivation.Value;
            }
            // Id is written unconditionally, and the CUD list transform below sorts a round by it.
            // A round read back with Id 42 goes to ExistingEntities on the next save, while one
            // with Id null or 0 goes to NewEntities.
            model.Id.Value = dc.Id;
            model.Id.OriginalValue = model.Id.Value;
            // Each round's own user attributes are merged into that round's current rows, the same
            // nesting the description uses one level up.
            if (dc.AuctionRoundUserAttribute != null)
            {
                model.AuctionRoundUserAttribute.Value = Transform(model.AuctionRoundUserAttribute.Value, dc.AuctionRoundUserAttribute);
                model.AuctionRoundUserAttribute.OriginalValue = model.AuctionRoundUserAttribute.Value;
            }
            // AuctionDescriptionAuctionRoundId is copied as a plain member; this method links no
            // round to a description object.
            if (dc.AuctionDescriptionAuctionRoundId != null)
            {
                model.AuctionDescriptionAuctionRoundId.Value = dc.AuctionDescriptionAuctionRoundId;
                model.AuctionDescriptionAuctionRoundId.OriginalValue = model.AuctionDescriptionAuctionRoundId.Value;
            }
            return model;
        }

        /// <summary>Fills the AuctionRoundUserAttribute model from its data contract (the service's copy after a save, or a read); members the contract leaves empty keep the model's.</summary>
        public static AuctionRoundUserAttributeModel Transform(AuctionRoundUserAttributeModel model, AuctionRoundUserAttributeDataContract dc)
        {
            if (dc == null)
            {
                return model;
            }
            if (model == null)
            {
                model = new AuctionRoundUserAttributeModel();
            }
            // The attribute takes the contract's InternalUID, which the list merges use as its
            // key.
            model.InternalUID = dc.InternalUID;
            model.VersionNumber.Value = dc.VersionNumber;
            model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            if (dc.AssemblyClass != null)
            {
                model.AssemblyClass.Value = dc.AssemblyClass;
                model.AssemblyClass.OriginalValue = model.AssemblyClass.Value;
            }
            if (dc.AssemblyLocation != null)
            {
                model.AssemblyLocation.Value = dc.AssemblyLocation;
                model.AssemblyLocation.OriginalValue = model.AssemblyLocation.Value;
            }
            if (dc.AssemblyMethod != null)
            {
                model.AssemblyMethod.Value = dc.AssemblyMethod;
                model.AssemblyMethod.OriginalValue = model.AssemblyMethod.Value;
            }
            if (dc.AuctionRoundIdId != null)
            {
                model.AuctionRoundIdId.Value = dc.AuctionRoundIdId;
                model.AuctionRoundIdId.OriginalValue = model.AuctionRoundIdId.Value;
            }
            if (dc.Event != null)
            {
                model.Event.Value = dc.Event;
                model.Event.OriginalValue = model.Event.Value;
            }
            if (dc.EventLevel != null)
            {
                model.EventLevel.Value = dc.EventLevel;
                model.EventLevel.OriginalValue = model.EventLevel.Value;
            }
            if (dc.EventTarget != null)
            {
                model.EventTarget.Value = dc.EventTarget;
                model.EventTarget.OriginalValue = model.EventTarget.Value;
            }
            // VersionNumber, Id, IsMultiSelection, IsRequired and MetaUserAttributeId are the
            // members set without a null check here. Each read therefore replaces them, even where
            // the guarded members keep older values.
            model.Id.Value = dc.Id;
            model.Id.OriginalValue = model.Id.Value;
            model.IsMultiSelection.Value = dc.IsMultiSelection;
            model.IsMultiSelection.OriginalValue = model.IsMultiSelection.Value;
            model.IsRequired.Value = dc.IsRequired;
            model.IsRequired.OriginalValue = model.IsRequired.Value;
            if (dc.Key != null)
            {
                model.Key.Value = dc.Key;
                model.Key.OriginalValue = model.Key.Value;
            }
            // LimitedValues is copied as one value; it is not split here or checked against Value.
            if (dc.LimitedValues != null)
            {
                model.LimitedValues.Value = dc.LimitedValues;
                model.LimitedValues.OriginalValue = model.LimitedValues.Value;
            }
            model.MetaUserAttributeId.Value = dc.MetaUserAttributeId;
            model.MetaUserAttributeId.OriginalValue = model.MetaUserAttributeId.Value;
            if (dc.Name != null)
            {
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
            }
            if (dc.Text != null)
            {
                model.Text.Value = dc.Text;
                model.Text.OriginalValue = model.Text.Value;
            }
            if (dc.Type != null)
            {
                model.Type.Value = dc.Type;
                model.Type.OriginalValue = model.Type.Value;
            }
            // As on the lot, the member named Value is a node, so its content is
            // model.Value.Value.
            if (dc.Value != null)
            {
                model.Value.Value = dc.Value;
                model.Value.OriginalValue = model.Value.Value;
            }
            return model;
        }

        /// <summary>Fills the AwardDetail model from its data contract (the service's copy after a save, or a read); members the contract leaves empty keep the model's.</summary>
        public static AwardDetailModel Transform(AwardDetailModel model, AwardDetailDataContract dc)
        {
            if (dc == null)
            {
                return model;
            }
            if (model == null)
            {
                model = new AwardDetailModel();
            }
            // The award takes the contract's InternalUID before its nested lists are merged below.
            model.InternalUID = dc.InternalUID;
            model.VersionNumber.Value = dc.VersionNumber;
            model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            if (dc.AwardUniqueIdentifier != null)
            {
                model.AwardUniqueIdentifier.Value = dc.AwardUniqueIdentifier;
                model.AwardUniqueIdentifier.OriginalValue = model.AwardUniqueIdentifier.Value;
            }
            if (dc.RequestUniqueIdentifier != null)
            {
                model.RequestUniqueIdentifier.Value = dc.RequestUniqueIdentifier;
                model.RequestUniqueIdentifier.OriginalValue = model.RequestUniqueIdentifier.Value;
            }
            if (dc.AwardReference != null)
            {
                model.AwardReference.Value = dc.AwardReference;
                model.AwardReference.OriginalValue = model.AwardReference.Value;
            }
            if (dc.AcceptanceDate != null)
            {
                model.AcceptanceDate.Value = dc.AcceptanceDate;
                model.AcceptanceDate.OriginalValue = model.AcceptanceDate.Value;
            }
            if (dc.AwardTotalPrice != null)
            {
                model.AwardTotalPrice.Value = dc.AwardTotalPrice;
                model.AwardTotalPrice.OriginalValue = model.AwardTotalPrice.Value;
            }
            if (dc.PreliminaryReport != null)
            {
                model.PreliminaryReport.Value = dc.PreliminaryReport;
                model.PreliminaryReport.OriginalValue = model.PreliminaryReport.Value;
            }
            if (dc.PreliminaryReportSentDate != null)
            {
                model.PreliminaryReportSentDate.Value = dc.PreliminaryReportSentDate;
                model.PreliminaryReportSentDate.OriginalValue = model.PreliminaryReportSentDate.Value;
            }
            if (dc.FinalReport != null)
            {
                model.FinalReport.Value = dc.FinalReport;
                model.FinalReport.OriginalValue = model.FinalReport.Value;
            }
            if (dc.FinalReportSentDate != null)
            {
                model.FinalReportSentDate.Value = dc.FinalReportSentDate;
                model.FinalReportSentDate.OriginalValue = model.FinalReportSentDate.Value;
            }
            if (dc.FinalReportSentUserCode != null)
            {
                model.FinalReportSentUserCode.Value = dc.FinalReportSentUserCode;
                model.FinalReportSentUserCode.OriginalValue = model.FinalReportSentUserCode.Value;
            }
            // AwardState is copied as the contract holds it; no transition between states is
            // checked here.
            if (dc.AwardState != null)
            {
                model.AwardState.Value = dc.AwardState;
                model.AwardState.OriginalValue = model.AwardState.Value;
            }
            // The contract details are nested rows. They are merged through the overload matching
            // their contract type into the award's current rows, and the merged result also
            // becomes the original.
            if (dc.AwardContractDetail != null)
            {
                model.AwardContractDetail.Value = Transform(model.AwardContractDetail.Value, dc.AwardContractDetail);
                model.AwardContractDetail.OriginalValue = model.AwardContractDetail.Value;
            }
            // Report details merge the same way, and each report detail in turn merges its
            // documents through its DocumentIDs member.
            if (dc.AwardReportDetails != null)
            {
                model.AwardReportDetails.Value = Transform(model.AwardReportDetails.Value, dc.AwardReportDetails);
                model.AwardReportDetails.OriginalValue = model.AwardReportDetails.Value;
            }
            // Id is set last and unconditionally, after the nested merges. Nothing above reads it,
            // so the order has no effect.
            model.Id.Value = dc.Id;
            model.Id.OriginalValue = model.Id.Value;
            return model;
        }

        /// <summary>Fills the AwardReportDetail model from its data contract (the service's copy after a save, or a read); members the contract leaves empty keep the model's.</summary>
        public static AwardReportDetailModel Transform(AwardReportDetailModel model, AwardReportDetailDataContract dc)
        {
            if (dc == null)
            {
                return model;
            }
            if (model == null)
            {
                model = new AwardReportDetailModel();
            }
            model.InternalUID = dc.InternalUID;
            // VersionNumber replaces the model's outright. TransformToCreate and TransformToUpdate
            // below copy it back into their contracts, so a save sends the version this read
            // returned.
            model.VersionNumber.Value = dc.VersionNumber;
            model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            if (dc.ReportUniqueIdentifier != null)
            {
                model.ReportUniqueIdentifier.Value = dc.ReportUniqueIdentifier;
                model.ReportUniqueIdentifier.OriginalValue = model.ReportUniqueIdentifier.Value;
            }
            if (dc.ReportID != null)
            {
                model.ReportID.Value = dc.ReportID;
                model.ReportID.OriginalValue = model.ReportID.Value;
            }
            // The document rows merge through the overload matching DocumentIDs' contract type,
            // with the report's current documents passed in.
            if (dc.DocumentIDs != null)
            {
                model.DocumentIDs.Value = Transform(model.DocumentIDs.Value, dc.DocumentIDs);
                model.DocumentIDs.OriginalValue = model.DocumentIDs.Value;
            }
            if (dc.ReportSentDate != null)
            {
                model.ReportSentDate.Value = dc.ReportSentDate;
                model.ReportSentDate.OriginalValue = model.ReportSentDate.Value;
            }
            if (dc.ReportSentUserCode != null)
            {
                model.ReportSentUserCode.Value = dc.ReportSentUserCode;
                model.ReportSentUserCode.OriginalValue = model.ReportSentUserCode.Value;
            }
            if (dc.ReportDetailType != null)
            {
                model.ReportDetailType.Value = dc.ReportDetailType;
                model.ReportDetailType.OriginalValue = model.ReportDetailType.Value;
            }
            // The link to the parent award is copied as a plain member; the report is not attached
            // to an award object here.
            if (dc.AwardDetailAwardReportDetailsId != null)
            {
                model.AwardDetailAwardReportDetailsId.Value = dc.AwardDetailAwardReportDetailsId;
                model.AwardDetailAwardReportDetailsId.OriginalValue = model.AwardDetailAwardReportDetailsId.Value;
            }
            model.Id.Value = dc.Id;
            model.Id.OriginalValue = model.Id.Value;
            return model;
        }

        /// <summary>Fills the AwardReportDocumentDetail model from its data contract (the service's copy after a save, or a read); members the contract leaves empty keep the model's.</summary>
        public static AwardReportDocumentDetailModel Transform(AwardReportDocumentDetailModel model, AwardReportDocumentDetailDataContract dc)
        {
            if (dc == null)
            {
                return model;
            }
            if (model == null)
            {
                model = new AwardReportDocumentDetailModel();
            }
            // The document row takes the contract's InternalUID, the key the list merges use.
            model.InternalUID = dc.InternalUID;
            model.VersionNumber.Value = dc.VersionNumber;
            model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            if (dc.ReportDocID != null)
            {
                model.ReportDocID.Value = dc.ReportDocID;
                model.ReportDocID.OriginalValue = model.ReportDocID.Value;
            }
            if (dc.Name != null)
            {
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
            }
            // AwardReportDetailDocumentIDsId is copied like the other members and is not checked
            // against the report that holds this row.
            if (dc.AwardReportDetailDocumentIDsId != null)
            {
                model.AwardReportDetailDocumentIDsId.Value = dc.AwardReportDetailDocumentIDsId;
                model.AwardReportDetailDocumentIDsId.OriginalValue = model.AwardReportDetailDocumentIDsId.Value;
            }
            // Id is written unconditionally, so the next CUD list sends a document with an Id
            // above zero as an update.
            model.Id.Value = dc.Id;
            model.Id.OriginalValue = model.Id.Value;
            return model;
        }

        /// <summary>The AuctionRoundUserAttribute model's members that hold a value, as the create data contract of a save.</summary>
        public static AuctionRoundUserAttributeCreateDataContract TransformToCreate(AuctionRoundUserAttributeModel model)
        {
            // A null model gives null rather than an empty contract.
            if (model == null)
            {
                return null;
            }
            // The contract starts with its defaults. Only members the model holds a value for are
            // copied, so an unset member stays at the contract's default.
            AuctionRoundUserAttributeCreateDataContract dc = new AuctionRoundUserAttributeCreateDataContract();
            dc.InternalUID = model.InternalUID;
            // Both the node and its HasValue are tested, so a missing node or an unset one leaves
            // the default. The node's value is unwrapped a second time with .Value to get what the
            // contract takes.
            if (model.VersionNumber != null && model.VersionNumber.HasValue)
            {
                dc.VersionNumber = model.VersionNumber.Value.Value;
            }
            // Members such as AssemblyClass copy the node's value with a single .Value.
            if (model.AssemblyClass != null && model.AssemblyClass.HasValue)
            {
                dc.AssemblyClass = model.AssemblyClass.Value;
            }
            if (model.AssemblyLocation != null && model.AssemblyLocation.HasValue)
            {
                dc.AssemblyLocation = model.AssemblyLocation.Value;
            }
            if (model.AssemblyMethod != null && model.AssemblyMethod.HasValue)
            {
                dc.AssemblyMethod = model.AssemblyMethod.Value;
            }
            if (model.AuctionRoundIdId != null && model.AuctionRoundIdId.HasValue)
            {
                dc.AuctionRoundIdId = model.AuctionRoundIdId.Value;
            }
            if (model.Event != null && model.Event.HasValue)
            {
                dc.Event = model.Event.Value;
            }
            if (model.EventLevel != null && model.EventLevel.HasValue)
            {
                dc.EventLevel = model.EventLevel.Value;
            }
            if (model.EventTarget != null && model.EventTarget.HasValue)
            {
                dc.EventTarget = model.EventTarget.Value;
            }
            // When this is reached from the CUD list transform, the row has no Id or one of zero
            // or less, so either nothing is copied or that zero-or-negative Id goes out as it is.
            if (model.Id != null && model.Id.HasValue)
            {
                dc.Id = model.Id.Value.Value;
            }
            // IsMultiSelection and IsRequired are copied only when set, so an unset one leaves the
            // contract's default instead of an explicit value.
            if (model.IsMultiSelection != null && model.IsMultiSelection.HasValue)
            {
                dc.IsMultiSelection = model.IsMultiSelection.Value.Value;
            }
            if (model.IsRequired != null && model.IsRequired.HasValue)
            {
                dc.IsRequired = model.IsRequired.Value.Value;
            }
            if (model.Key != null && model.Key.HasValue)
            {
                dc.Key = model.Key.Value;
            }
            if (model.LimitedValues != null && model.LimitedValues.HasValue)
            {
                dc.LimitedValues = model.LimitedValues.Value;
            }
            if (model.MetaUserAttributeId != null && model.MetaUserAttributeId.HasValue)
            {
                dc.MetaUserAttributeId = model.MetaUserAttributeId.Value.Value;
            }
            if (model.Name != null && model.Name.HasValue)
            {
                dc.Name = model.Name.Value;
            }
            if (model.Text != null && model.Text.HasValue)
            {
                dc.Text = model.Text.Value;
            }
            if (model.Type != null && model.Type.HasValue)
            {
                dc.Type = model.Type.Value;
            }
            // Value is the node named Value, whose own value goes into the contract.
            if (model.Value != null && model.Value.HasValue)
            {
                dc.Value = model.Value.Value;
            }
            return dc;
        }

        /// <summary>The AwardReportDetail model's members that hold a value, as the create data contract of a save.</summary>
        public static AwardReportDetailCreateDataContract TransformToCreate(AwardReportDetailModel model)
        {
            // A null model gives null rather than an empty create contract.
            if (model == null)
            {
                return null;
            }
            AwardReportDetailCreateDataContract dc = new AwardReportDetailCreateDataContract();
            // The InternalUID goes into the create so the service's answer can be matched back to
            // this row.
            dc.InternalUID = model.InternalUID;
            if (model.VersionNumber != null && model.VersionNumber.HasValue)
            {
                dc.VersionNumber = model.VersionNumber.Value.Value;
            }
            if (model.ReportUniqueIdentifier != null && model.ReportUniqueIdentifier.HasValue)
            {
                dc.ReportUniqueIdentifier = model.ReportUniqueIdentifier.Value;
            }
            if (model.ReportID != null && model.ReportID.HasValue)
            {
                dc.ReportID = model.ReportID.Value;
            }
            // DocumentIDs is tested only for the node, not for HasValue. The overload for its type
            // builds the documents' create, update and delete lists, so a new report's documents
            // go inside its own create contract.
            if (model.DocumentIDs != null)
            {
                dc.DocumentIDs = TransformToCUDList(model.DocumentIDs);
            }
            if (model.ReportSentDate != null && model.ReportSentDate.HasValue)
            {
                dc.ReportSentDate = model.ReportSentDate.Value;
            }
            if (model.ReportSentUserCode != null && model.ReportSentUserCode.HasValue)
            {
                dc.ReportSentUserCode = model.ReportSentUserCode.Value;
            }
            if (model.ReportDetailType != null && model.ReportDetailType.HasValue)
            {
                dc.ReportDetailType = model.ReportDetailType.Value;
            }
            if (model.AwardDetailAwardReportDetailsId != null && model.AwardDetailAwardReportDetailsId.HasValue)
            {
                dc.AwardDetailAwardReportDetailsId = model.AwardDetailAwardReportDetailsId.Value;
            }
            // When this is reached from the CUD list, Id is unset, zero or negative, so it is
            // copied only in the last two cases.
            if (model.Id != null && model.Id.HasValue)
            {
                dc.Id = model.Id.Value.Value;
            }
            return dc;
        }

        /// <summary>The AwardReportDetail model's members that hold a value, as the update data contract of a save.</summary>
        public static AwardReportDetailUpdateDataContract TransformToUpdate(AwardReportDetailModel model)
        {
            // The same members are built as in the create contract, in the same order and under
            // the same HasValue rule; only the contract type differs.
            if (model == null)
            {
                return null;
            }
            AwardReportDetailUpdateDataContract dc = new AwardReportDetailUpdateDataContract();
            dc.InternalUID = model.InternalUID;
            // VersionNumber goes out as the model last read it, so the update carries the version
            // from the most recent read.
            if (model.VersionNumber != null && model.VersionNumber.HasValue)
            {
                dc.VersionNumber = model.VersionNumber.Value.Value;
            }
            if (model.ReportUniqueIdentifier != null && model.ReportUniqueIdentifier.HasValue)
            {
                dc.ReportUniqueIdentifier = model.ReportUniqueIdentifier.Value;
            }
            if (model.ReportID != null && model.ReportID.HasValue)
            {
                dc.ReportID = model.ReportID.Value;
            }
            // Nested documents go inside the update as their own create, update and delete lists.
            if (model.DocumentIDs != null)
            {
                dc.DocumentIDs = TransformToCUDList(model.DocumentIDs);
            }
            if (model.ReportSentDate != null && model.ReportSentDate.HasValue)
            {
                dc.ReportSentDate = model.ReportSentDate.Value;
            }
            if (model.ReportSentUserCode != null && model.ReportSentUserCode.HasValue)
            {
                dc.ReportSentUserCode = model.ReportSentUserCode.Value;
            }
            if (model.ReportDetailType != null && model.ReportDetailType.HasValue)
            {
                dc.ReportDetailType = model.ReportDetailType.Value;
            }
            if (model.AwardDetailAwardReportDetailsId != null && model.AwardDetailAwardReportDetailsId.HasValue)
            {
                dc.AwardDetailAwardReportDetailsId = model.AwardDetailAwardReportDetailsId.Value;
            }
            // On the CUD list path an update is built only for a row whose Id is set and above
            // zero, so Id is present here.
            if (model.Id != null && model.Id.HasValue)
            {
                dc.Id = model.Id.Value.Value;
            }
            return dc;
        }

        /// <summary>The AwardReportDocumentDetail model's members that hold a value, as the create data contract of a save.</summary>
        public static AwardReportDocumentDetailCreateDataContract TransformToCreate(AwardReportDocumentDetailModel model)
        {
            // A null document model gives a null create contract.
            if (model == null)
            {
                return null;
            }
            AwardReportDocumentDetailCreateDataContract dc = new AwardReportDocumentDetailCreateDataContract();
            dc.InternalUID = model.InternalUID;
            if (model.VersionNumber != null && model.VersionNumber.HasValue)
            {
                dc.VersionNumber = model.VersionNumber.Value.Value;
            }
            if (model.ReportDocID != null && model.ReportDocID.HasValue)
            {
                dc.ReportDocID = model.ReportDocID.Value;
            }
            if (model.Name != null && model.Name.HasValue)
            {
                dc.Name = model.Name.Value;
            }
            // The parent link is sent only when set. For a document added under a report still
            // being created, the value the model holds is the one sent.
            if (model.AwardReportDetailDocumentIDsId != null && model.AwardReportDetailDocumentIDsId.HasValue)
            {
                dc.AwardReportDetailDocumentIDsId = model.AwardReportDetailDocumentIDsId.Value;
            }
            if (model.Id != null && model.Id.HasValue)
            {
                dc.Id = model.Id.Value.Value;
            }
            return dc;
        }

        /// <summary>The AwardReportDocumentDetail model's members that hold a value, as the update data contract of a save.</summary>
        public static AwardReportDocumentDetailUpdateDataContract TransformToUpdate(AwardReportDocumentDetailModel model)
        {
            // A null document model gives a null update contract.
            if (model == null)
            {
                return null;
            }
            AwardReportDocumentDetailUpdateDataContract dc = new AwardReportDocumentDetailUpdateDataContract();
            dc.InternalUID = model.InternalUID;
            if (model.VersionNumber != null && model.VersionNumber.HasValue)
            {
                dc.VersionNumber = model.VersionNumber.Value.Value;
            }
            if (model.ReportDocID != null && model.ReportDocID.HasValue)
            {
                dc.ReportDocID = model.ReportDocID.Value;
            }
            if (model.Name != null && model.Name.HasValue)
            {
                dc.Name = model.Name.Value;
            }
            if (model.AwardReportDetailDocumentIDsId != null && model.AwardReportDetailDocumentIDsId.HasValue)
            {
                dc.AwardReportDetailDocumentIDsId = model.AwardReportDetailDocumentIDsId.Value;
            }
            // Id is copied only when set. On the CUD list path, an update is built only for a
            // document whose Id is above zero.
            if (model.Id != null && model.Id.HasValue)
            {
                dc.Id = model.Id.Value.Value;
            }
            return dc;
        }

        /// <summary>The AuctionRound rows of a list as one save's lists: rows without an id (or with one of zero or less) to create, the others to update, the removed ids to delete.</summary>
        public static AuctionRoundCUDListDataContract TransformToCUDList(AuctionRoundModelValueNodeCollectionValueNode model)
        {
            // res stays null until there is something to send. A collection with no rows and no
            // removed ids gives null rather than an empty contract.
            AuctionRoundCUDListDataContract res = null;
            if (model == null)
            {
                return null;
            }
            // When HasValue is false the rows are skipped entirely, but removed ids are still
            // collected below.
            if (model.HasValue)
            {
                foreach (AuctionRoundModelValueNode vn in model.Value)
                {
                    if (res == null)
                    {
                        // The result is made on the first row, so one row is enough for a non-null
                        // answer even if it lands in only one of the two lists.
                        res = new AuctionRoundCUDListDataContract();
                    }
                    // Rows split by Id: an unset, zero or negative Id goes to NewEntities, and one
                    // above zero to ExistingEntities. For rows with Id null, 0 and 42 and
                    // RemovedIds {7}, NewEntities gets two creates, ExistingEntities one update,
                    // and DeletedEntities holds 7.
                    if (!vn.Value.Id.HasValue || vn.Value.Id.Value <= 0)
                    {
                        // Each of the two lists is created only when its first row arrives, so a
                        // save with only new rows leaves ExistingEntities null.
                        if (res.NewEntities == null)
                        {
                            res.NewEntities = new CustomListDataContract<AuctionRoundCreateDataContract>();
                            res.NewEntities.Items = new CustomList<AuctionRoundCreateDataContract>();
                        }
                        res.NewEntities.Add(TransformToCreate(vn.Value));
                    }
                    else
                    {
                        if (res.ExistingEntities == null)
                        {
                            res.ExistingEntities = new CustomListDataContract<AuctionRoundUpdateDataContract>();
                            res.ExistingEntities.Items = new CustomList<AuctionRoundUpdateDataContract>();
                        }
                        res.ExistingEntities.Add(TransformToUpdate(vn.Value));
                    }
                }
            }
            // Removed ids are sent whether or not the collection holds rows, so deleting the last
            // row still produces a contract.
            if (model.RemovedIds != null && model.RemovedIds.Count > 0)
            {
                if (res == null)
                {
                    res = new AuctionRoundCUDListDataContract();
                }
                // DeletedEntities is built fresh and takes each id in order; a repeated id in
                // RemovedIds is sent twice.
                res.DeletedEntities = new CustomListDataContract<long>();
                res.DeletedEntities.Items = new CustomList<long>();
                foreach (long id in model.RemovedIds)
                {
                    res.DeletedEntities.Add(id);
                }
            }
            // The result is null, or a contract in which any of the three lists may be null if
            // nothing fell into it.
            return res;
        }

        /// <summary>The service's answer to a save of a AuctionRound list, merged into the model's rows.</summary>
        public static NodeBase<AuctionRoundModelValueNode> Transform(NodeBase<AuctionRoundModelValueNode> list, AuctionRoundCUDListDataContract dc)
        {
            // The helper gets the save answer, the page's current rows, a new empty NodeBase, and
            // two Transform method groups. The compiler binds these to the overloads whose
            // parameters fit the helper's delegate types.
            return ModelsAdapterHelper.TransformLists<AuctionRoundCUDListDataContract, AuctionRoundCreateDataContract, AuctionRoundUpdateDataContract, AuctionRoundModelValueNode, AuctionRoundModel>(dc, list, new NodeBase<AuctionRoundModelValueNode>(), Transform, Transform);
        }

        /// <summary>The AuctionRoundUserAttribute rows of a list as one save's lists: rows without an id (or with one of zero or less) to create, the others to update, the removed ids to delete.</summary>
        public static AuctionRoundUserAttributeCUDListDataContract TransformToCUDList(AuctionRoundUserAttributeModelValueNodeCollectionValueNode model)
        {
            // A null collection gives null; res is created only once a row or a removed id
            // appears.
            AuctionRoundUserAttributeCUDListDataContract res = null;
            if (model == null)
            {
                return null;
            }
            if (model.HasValue)
            {
                foreach (AuctionRoundUserAttributeModelValueNode vn in model.Value)
                {
                    if (res == null)
                    {
                        res = new AuctionRoundUserAttributeCUDListDataContract();
                    }
                    // A user attribute with Id unset or at most 0 is sent as new, and one with a
                    // positive Id as an update. Ids 0 and 15 give one create and one update.
                    if (!vn.Value.Id.HasValue || vn.Value.Id.Value <= 0)
                    {
                        if (res.NewEntities == null)
                        {
                            res.NewEntities = new CustomListDataContract<AuctionRoundUserAttributeCreateDataContract>();
                            res.NewEntities.Items = new CustomList<AuctionRoundUserAttributeCreateDataContract>();
                        }
                        // Each new attribute goes through TransformToCreate above, so only its
                        // members that hold a value are sent.
                        res.NewEntities.Add(TransformToCreate(vn.Value));
                    }
                    else
                    {
                        if (res.ExistingEntities == null)
                        {
                            res.ExistingEntities = new CustomListDataContract<AuctionRoundUserAttributeUpdateDataContract>();
                            res.ExistingEntities.Items = new CustomList<AuctionRoundUserAttributeUpdateDataContract>();
                        }
                        res.ExistingEntities.Add(TransformToUpdate(vn.Value));
                    }
                }
            }
            // Deleted attribute ids are sent even when the collection has no rows left.
            if (model.RemovedIds != null && model.RemovedIds.Count > 0)
            {
                if (res == null)
                {
                    res = new AuctionRoundUserAttributeCUDListDataContract();
                }
                // The delete list is built fresh here and filled in the order of RemovedIds.
                res.DeletedEntities = new CustomListDataContract<long>();
                res.DeletedEntities.Items = new CustomList<long>();
                foreach (long id in model.RemovedIds)
                {
                    res.DeletedEntities.Add(id);
                }
            }
            return res;
        }

        /// <summary>The service's answer to a save of a AuctionRoundUserAttribute list, merged into the model's rows.</summary>
        public static NodeBase<AuctionRoundUserAttributeModelValueNode> Transform(NodeBase<AuctionRoundUserAttributeModelValueNode> list, AuctionRoundUserAttributeCUDListDataContract dc)
        {
            // The answer to an attribute save goes through the same helper, with a fresh empty
            // NodeBase and the Transform overloads bound by the helper's delegate types.
            return ModelsAdapterHelper.TransformLists<AuctionRoundUserAttributeCUDListDataContract, AuctionRoundUserAttributeCreateDataContract, AuctionRoundUserAttributeUpdateDataContract, AuctionRoundUserAttributeModelValueNode, AuctionRoundUserAttributeModel>(dc, list, new NodeBase<AuctionRoundUserAttributeModelValueNode>(), Transform, Transform);
        }

        /// <summary>The AwardReportDetail rows of a list as one save's lists: rows without an id (or with one of zero or less) to create, the others to update, the removed ids to delete.</summary>
        public static AwardReportDetailCUDListDataContract TransformToCUDList(AwardReportDetailModelValueNodeCollectionValueNode model)
        {
            // A null report collection gives null; an empty one with no removed ids also gives
            // null, because res is never made.
            AwardReportDetailCUDListDataContract res = null;
            if (model == null)
            {
                return null;
            }
            if (model.HasValue)
            {
                foreach (AwardReportDetailModelValueNode vn in model.Value)
                {
                    if (res == null)
                    {
                        res = new AwardReportDetailCUDListDataContract();
                    }
                    // A report without a positive Id goes to NewEntities through
                    // TransformToCreate, which also packs its DocumentIDs as a nested list.
                    if (!vn.Value.Id.HasValue || vn.Value.Id.Value <= 0)
                    {
                        if (res.NewEntities == null)
                        {
                            res.NewEntities = new CustomListDataContract<AwardReportDetailCreateDataContract>();
                            res.NewEntities.Items = new CustomList<AwardReportDetailCreateDataContract>();
                        }
                        res.NewEntities.Add(TransformToCreate(vn.Value));
                    }
                    else
                    {
                        if (res.ExistingEntities == null)
                        {
                            res.ExistingEntities = new CustomListDataContract<AwardReportDetailUpdateDataContract>();
                            res.ExistingEntities.Items = new CustomList<AwardReportDetailUpdateDataContract>();
                        }
                        // A report with a positive Id goes to ExistingEntities through
                        // TransformToUpdate, which also packs its documents' own create, update
                        // and delete lists.
                        res.ExistingEntities.Add(TransformToUpdate(vn.Value));
                    }
                }
            }
            // Removed report ids are added after the rows, so they go out in the same contract as
            // any creates and updates.
            if (model.RemovedIds != null && model.RemovedIds.Count > 0)
            {
                if (res == null)
                {
                    res = new AwardReportDetailCUDListDataContract();
                }
                res.DeletedEntities = new CustomListDataContract<long>();
                res.DeletedEntities.Items = new CustomList<long>();
                foreach (long id in model.RemovedIds)
                {
                    res.DeletedEntities.Add(id);
                }
            }
            return res;
        }

        /// <summary>The service's answer to a save of a AwardReportDetail list, merged into the model's rows.</summary>
        public static NodeBase<AwardReportDetailModelValueNode> Transform(NodeBase<AwardReportDetailModelValueNode> list, AwardReportDetailCUDListDataContract dc)
        {
            // The answer to a report save goes through the same helper; the Transform overloads it
            // receives are picked by the helper's delegate types.
            return ModelsAdapterHelper.TransformLists<AwardReportDetailCUDListDataContract, AwardReportDetailCreateDataContract, AwardReportDetailUpdateDataContract, AwardReportDetailModelValueNode, AwardReportDetailModel>(dc, list, new NodeBase<AwardReportDetailModelValueNode>(), Transform, Transform);
        }

        /// <summary>The AwardContractDetail rows of a list as one save's lists: rows without an id (or with one of zero or less) to create, the others to update, the removed ids to delete.</summary>
        public static AwardContractDetailCUDListDataContract TransformToCUDList(AwardContractDetailModelValueNodeCollectionValueNode model)
        {
            // A null collection of contract details gives null; otherwise res appears with the
            // first row or the first removed id.
            AwardContractDetailCUDListDataContract res = null;
            if (model == null)
            {
                return null;
            }
            if (model.HasValue)
            {
                foreach (AwardContractDetailModelValueNode vn in model.Value)
                {
                    if (res == null)
                    {
                        res = new AwardContractDetailCUDListDataContract();
                    }
                    // The Id test matches the other CUD lists: no Id, or one of zero or less,
                    // means a create, and any positive Id an update.
                    if (!vn.Value.Id.HasValue || vn.Value.Id.Value <= 0)
                    {
                        if (res.NewEntities == null)
                        {
                            res.NewEntities = new CustomListDataContract<AwardContractDetailCreateDataContract>();
                            res.NewEntities.Items = new CustomList<AwardContractDetailCreateDataContract>();
                        }
                        res.NewEntities.Add(TransformToCreate(vn.Value));
                    }
                    else
                    {
                        if (res.ExistingEntities == null)
                        {
                            res.ExistingEntities = new CustomListDataContract<AwardContractDetailUpdateDataContract>();
                            res.ExistingEntities.Items = new CustomList<AwardContractDetailUpdateDataContract>();
                        }
                        // Updates are built by the TransformToUpdate overload for the contract
                        // detail model.
                        res.ExistingEntities.Add(TransformToUpdate(vn.Value));
                    }
                }
            }
            // Deleted contract-detail ids are sent even when no rows remain in the collection.
            if (model.RemovedIds != null && model.RemovedIds.Count > 0)
            {
                if (res == null)
                {
                    res = new AwardContractDetailCUDListDataContract();
                }
                res.DeletedEntities = new CustomListDataContract<long>();
                res.DeletedEntities.Items = new CustomList<long>();
                foreach (long id in model.RemovedIds)
                {
                    res.DeletedEntities.Add(id);
                }
            }
            return res;
        }

        /// <summary>The service's answer to a save of a AwardContractDetail list, merged into the model's rows.</summary>
        public static NodeBase<AwardContractDetailModelValueNode> Transform(NodeBase<AwardContractDetailModelValueNode> list, AwardContractDetailCUDListDataContract dc)
        {
            // The answer to a contract-detail save is merged through the same helper, given a
            // fresh empty NodeBase and the matching Transform overloads.
            return ModelsAdapterHelper.TransformLists<AwardContractDetailCUDListDataContract, AwardContractDetailCreateDataContract, AwardContractDetailUpdateDataContract, AwardContractDetailModelValueNode, AwardContractDetailModel>(dc, list, new NodeBase<AwardContractDetailModelValueNode>(), Transform, Transform);
        }
    }
}
