/*
 * Builds a field-by-field copy of a contract notice model. Clone creates an empty
 * ContractNoticeModel and fills each property in one pass. Plain values are moved across by
 * assigning .Value. Single nested models are copied through their own Clone. List properties are
 * rebuilt as new NodeBase trees: their new value nodes wrap clones of each child model, or hold
 * copied Int64 ids. The same markAsNew flag goes into every nested Clone call. Only after all
 * copying does the method optionally mark the root as new and give it a freshly generated Id.
 */
using System;

//Add usings for via instantiated models
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.CommonBusiness.Mvc.Categories.Models;
using AlneDex.Mvc.Community.Common.Models;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated {
    //Component: ContractNoticeModel declaration: Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase

    public abstract partial class ContractNoticeModelGenerated:Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase {
        /// <summary>
        /// Returns a new ContractNoticeModel whose value holders are filled from this instance;
        /// nothing in the source is assigned to. markAsNew flows unchanged into every nested Clone,
        /// so a true value asks the whole copied tree, not only the root, for new-entity treatment.
        /// Because the method is virtual, a derived model can replace the copy. Any property added
        /// to the model must also be added here, since only the members listed below are copied.
        /// </summary>
        public virtual ContractNoticeModel Clone(bool markAsNew) {
            // The target starts from the parameterless constructor, so any property this method
            // skips, such as a list whose source is empty, keeps whatever value that constructor
            // leaves in it.
            ContractNoticeModel target = new ContractNoticeModel();

            // A list is rebuilt only when the source holds a value with at least one child. A
            // missing list, or one with ChildNodesCount 0, skips the block entirely, so the target
            // is never given an empty NodeBase of its own here.
            if(this.Schedule.HasValue && this.Schedule.Value.ChildNodesCount > 0){
                // A fresh container is created so the target does not take the source's node
                // object; the children added below are attached to this new parent.
                target.Schedule.Value = new NodeBase<ContractNoticeDateModelValueNode>();

                // Children are appended one by one in the source's enumeration order, so a source
                // with three schedule entries gives a target with three entries in the same order.
                foreach (ContractNoticeDateModelValueNode valueArray in this.Schedule.Value) {
                    // Each child model is cloned with the same markAsNew flag and wrapped in a new
                    // value node. The existing node is not reused, so the source list keeps its
                    // own children.
                    target.Schedule.Value.AddChildNode(new ContractNoticeDateModelValueNode(valueArray.Value.Clone(markAsNew)));
                }
            }

            // Scalar properties from here onward are copied by assigning the source .Value to the
            // target's existing holder, with no Clone call. The holder object on the target stays
            // the one its constructor created.
            target.UniqueIdentifier.Value = this.UniqueIdentifier.Value;

            target.RequestName.Value = this.RequestName.Value;

            target.RequestReference.Value = this.RequestReference.Value;

            target.Description.Value = this.Description.Value;

            target.PPI.Value = this.PPI.Value;

            target.RequestUniqueIdentifier.Value = this.RequestUniqueIdentifier.Value;

            target.RequestSerialNumber.Value = this.RequestSerialNumber.Value;

            // MostRecent is copied unchanged, so a clone made with markAsNew true still carries
            // the source's value for it.
            target.MostRecent.Value = this.MostRecent.Value;

            target.BuyerDossierUniqueIdentifier.Value = this.BuyerDossierUniqueIdentifier.Value;

            target.PhaseCode.Value = this.PhaseCode.Value;

            target.PhaseName.Value = this.PhaseName.Value;

            target.PhaseUniqueName.Value = this.PhaseUniqueName.Value;

            target.PreviousPhaseCode.Value = this.PreviousPhaseCode.Value;

            target.PreviousPhaseName.Value = this.PreviousPhaseName.Value;

            target.PreviousPhaseRequest.Value = this.PreviousPhaseRequest.Value;

            target.PreviousPhaseContractNotice.Value = this.PreviousPhaseContractNotice.Value;

            target.RequestFromBuyerCatalogue.Value = this.RequestFromBuyerCatalogue.Value;

            target.RequestForFrameworkAgreement.Value = this.RequestForFrameworkAgreement.Value;

            target.DisplaySerialNumber.Value = this.DisplaySerialNumber.Value;

            target.RelatedBuyerCatalogue.Value = this.RelatedBuyerCatalogue.Value;

            target.BusinessOperationName.Value = this.BusinessOperationName.Value;

            target.BusinessOperationReference.Value = this.BusinessOperationReference.Value;

            target.BusinessOperationDescription.Value = this.BusinessOperationDescription.Value;

            target.PublicOperationCode.Value = this.PublicOperationCode.Value;

            target.OperationUniqueIdentifier.Value = this.OperationUniqueIdentifier.Value;

            target.OperationTypeCode.Value = this.OperationTypeCode.Value;

            target.LegalFrameWorkName.Value = this.LegalFrameWorkName.Value;

            target.LegalFrameWorkCode.Value = this.LegalFrameWorkCode.Value;

            target.ProcedureProfileName.Value = this.ProcedureProfileName.Value;

            target.ProcedureProfileLabel.Value = this.ProcedureProfileLabel.Value;

            target.ProcedureProfileVersion.Value = this.ProcedureProfileVersion.Value;

            target.IntermediumDecimalPlaces.Value = this.IntermediumDecimalPlaces.Value;

            target.TotalDecimalPlaces.Value = this.TotalDecimalPlaces.Value;

            target.MessageBoxRequestAddress.Value = this.MessageBoxRequestAddress.Value;

            target.MessageBoxBuyerDossierAddress.Value = this.MessageBoxBuyerDossierAddress.Value;

            target.TypeOfContractName.Value = this.TypeOfContractName.Value;

            target.TypeOfContractCode.Value = this.TypeOfContractCode.Value;

            target.SubTypeOfContractName.Value = this.SubTypeOfContractName.Value;

            target.SubTypeOfContractCode.Value = this.SubTypeOfContractCode.Value;

            target.JustificationTypeOfContractName.Value = this.JustificationTypeOfContractName.Value;

            target.JustificationTypeOfContractCode.Value = this.JustificationTypeOfContractCode.Value;

            target.ContractDuration.Value = this.ContractDuration.Value;

            target.ContractDurationType.Value = this.ContractDurationType.Value;

            // ContractNoticeState is copied as it stands and markAsNew does not reset it, so a
            // clone made as new starts in the same state as its source.
            target.ContractNoticeState.Value = this.ContractNoticeState.Value;

            target.ContractExecutionStartDate.Value = this.ContractExecutionStartDate.Value;

            target.ContractExecutionEndDate.Value = this.ContractExecutionEndDate.Value;

            target.DeliveryConditions.Value = this.DeliveryConditions.Value;

            target.Market.Value = this.Market.Value;

            target.MarketplaceName.Value = this.MarketplaceName.Value;

            target.FullLocation.Value = this.FullLocation.Value;

            target.LocationUniqueIdentifier.Value = this.LocationUniqueIdentifier.Value;

            target.BasePrice.Value = this.BasePrice.Value;

            target.MinPrice.Value = this.MinPrice.Value;

            // Languages follows the same rebuild pattern as Schedule. It is skipped when absent or
            // empty; otherwise it gets a new node with one cloned child per source child.
            if(this.Languages.HasValue && this.Languages.Value.ChildNodesCount > 0){
                target.Languages.Value = new NodeBase<ProcedureLanguageModelValueNode>();

                foreach (ProcedureLanguageModelValueNode valueArray in this.Languages.Value) {
                    target.Languages.Value.AddChildNode(new ProcedureLanguageModelValueNode(valueArray.Value.Clone(markAsNew)));
                }
            }

            // Single nested models use a different rule from lists. When the source has no value,
            // the target is explicitly set to null rather than left at its default. Otherwise it
            // gets the result of the nested model's own Clone, made with the same markAsNew flag.
            target.ManagingAuthority.Value = this.ManagingAuthority.HasValue
                                          ? this.ManagingAuthority.Value.Clone(markAsNew)
                                          : null;

            // ContractingAuthority is handled exactly like ManagingAuthority, with its own
            // separate Clone call.
            target.ContractingAuthority.Value = this.ContractingAuthority.HasValue
                                          ? this.ContractingAuthority.Value.Clone(markAsNew)
                                          : null;

            // The company codes are copied as plain values next to the cloned authority models, so
            // the copy carries both the nested models and these codes from the source.
            target.ManagingAuthorityCompanyCode.Value = this.ManagingAuthorityCompanyCode.Value;

            target.ContractingAuthorityCompanyCode.Value = this.ContractingAuthorityCompanyCode.Value;

            target.RequestStartDate.Value = this.RequestStartDate.Value;

            target.RequestOnlinePublishingDate.Value = this.RequestOnlinePublishingDate.Value;

            target.NationalOfficialPlatformOriginated.Value = this.NationalOfficialPlatformOriginated.Value;

            target.NationalOfficialPublishingDate.Value = this.NationalOfficialPublishingDate.Value;

            target.NationalOfficialNoticeNumber.Value = this.NationalOfficialNoticeNumber.Value;

            target.NationalOfficialNoticeYear.Value = this.NationalOfficialNoticeYear.Value;

            target.NationalOfficialNoticePlatform.Value = this.NationalOfficialNoticePlatform.Value;

            target.NationalOfficialNoticePDFLink.Value = this.NationalOfficialNoticePDFLink.Value;

            target.InternationalOfficialPublishingDate.Value = this.InternationalOfficialPublishingDate.Value;

            target.InternationalOfficialNoticeNumber.Value = this.InternationalOfficialNoticeNumber.Value;

            // TimeZone is copied unchanged, and the date fields that follow are copied as stored;
            // no conversion between zones happens during cloning.
            target.TimeZone.Value = this.TimeZone.Value;

            target.DueDateForReceivingReplies.Value = this.DueDateForReceivingReplies.Value;

            target.DueDateForReceivingClarifications.Value = this.DueDateForReceivingClarifications.Value;

            target.DueDateRenewingContract.Value = this.DueDateRenewingContract.Value;

            target.DueDateForReceivingObjections.Value = this.DueDateForReceivingObjections.Value;

            target.PreliminarReportObjectionsDueDate.Value = this.PreliminarReportObjectionsDueDate.Value;

            target.OpeningRepliesDate.Value = this.OpeningRepliesDate.Value;

            target.BidMaintenanceTerm.Value = this.BidMaintenanceTerm.Value;

            target.BidMaintenanceTermType.Value = this.BidMaintenanceTermType.Value;

            target.DueDateForBidMaintenanceTerm.Value = this.DueDateForBidMaintenanceTerm.Value;

            target.RenewableContract.Value = this.RenewableContract.Value;

            // Contact is cloned or set to null by the same HasValue rule as the authorities.
            target.Contact.Value = this.Contact.HasValue
                                          ? this.Contact.Value.Clone(markAsNew)
                                          : null;

            // Lots are rebuilt child by child. Each lot's own Clone receives markAsNew, so
            // whatever that method does with the flag applies to every lot.
            if(this.Lots.HasValue && this.Lots.Value.ChildNodesCount > 0){
                target.Lots.Value = new NodeBase<ContractNoticeLotModelValueNode>();

                foreach (ContractNoticeLotModelValueNode valueArray in this.Lots.Value) {
                    target.Lots.Value.AddChildNode(new ContractNoticeLotModelValueNode(valueArray.Value.Clone(markAsNew)));
                }
            }

            // ContractNoticeDocumentList is a single nested value, not a NodeBase list. It is
            // cloned whole or set to null instead of being rebuilt child by child.
            target.ContractNoticeDocumentList.Value = this.ContractNoticeDocumentList.HasValue
                                          ? this.ContractNoticeDocumentList.Value.Clone(markAsNew)
                                          : null;

            // RequiredEnvelopes and DocsToDeliverOnAward below are separate lists. Each is rebuilt
            // into its own new NodeBase with its own per-child clones.
            if(this.RequiredEnvelopes.HasValue && this.RequiredEnvelopes.Value.ChildNodesCount > 0){
                target.RequiredEnvelopes.Value = new NodeBase<ContractEnvelopeModelValueNode>();

                foreach (ContractEnvelopeModelValueNode valueArray in this.RequiredEnvelopes.Value) {
                    target.RequiredEnvelopes.Value.AddChildNode(new ContractEnvelopeModelValueNode(valueArray.Value.Clone(markAsNew)));
                }
            }

            if(this.DocsToDeliverOnAward.HasValue && this.DocsToDeliverOnAward.Value.ChildNodesCount > 0){
                target.DocsToDeliverOnAward.Value = new NodeBase<ContractEnvelopeItemDocModelValueNode>();

                foreach (ContractEnvelopeItemDocModelValueNode valueArray in this.DocsToDeliverOnAward.Value) {
                    target.DocsToDeliverOnAward.Value.AddChildNode(new ContractEnvelopeItemDocModelValueNode(valueArray.Value.Clone(markAsNew)));
                }
            }

            // OpeningPhasesConfiguration uses the same skip-if-empty rule, so a source with zero
            // configured phases leaves the target's value as the constructor set it.
            if(this.OpeningPhasesConfiguration.HasValue && this.OpeningPhasesConfiguration.Value.ChildNodesCount > 0){
                target.OpeningPhasesConfiguration.Value = new NodeBase<ContractNoticeOpeningPhaseConfigModelValueNode>();

                foreach (ContractNoticeOpeningPhaseConfigModelValueNode valueArray in this.OpeningPhasesConfiguration.Value) {
                    target.OpeningPhasesConfiguration.Value.AddChildNode(new ContractNoticeOpeningPhaseConfigModelValueNode(valueArray.Value.Clone(markAsNew)));
                }
            }

            // File ids, key locations and the HTML hashes further down are assigned verbatim with
            // no Clone call, so the copy holds the same identifiers as the source.
            target.QuestionnaireFileId.Value = this.QuestionnaireFileId.Value;

            target.QuestionnaireKeyLocation.Value = this.QuestionnaireKeyLocation.Value;

            target.EvaluationSystemFileId.Value = this.EvaluationSystemFileId.Value;

            target.EvaluationSystemKeyLocation.Value = this.EvaluationSystemKeyLocation.Value;

            target.AllowEvalSimulation.Value = this.AllowEvalSimulation.Value;

            target.AcceptVariantBids.Value = this.AcceptVariantBids.Value;

            target.AcceptPartialBids.Value = this.AcceptPartialBids.Value;

            target.AcceptExtraItems.Value = this.AcceptExtraItems.Value;

            target.AcceptAlternativeItems.Value = this.AcceptAlternativeItems.Value;

            target.AcceptBundleItems.Value = this.AcceptBundleItems.Value;

            target.AcceptSplitItems.Value = this.AcceptSplitItems.Value;

            target.AcceptVolumeDiscount.Value = this.AcceptVolumeDiscount.Value;

            target.AcceptPartialAwards.Value = this.AcceptPartialAwards.Value;

            target.AllowNegotiation.Value = this.AllowNegotiation.Value;

            target.OnlineNegotiation.Value = this.OnlineNegotiation.Value;

            target.AllowAuction.Value = this.AllowAuction.Value;

            target.AllowAuctionInfo.Value = this.AllowAuctionInfo.Value;

            target.AuctionPublishParticipantsDateTime.Value = this.AuctionPublishParticipantsDateTime.Value;

            target.AuctionStartDateTime.Value = this.AuctionStartDateTime.Value;

            target.AuctionEndDateTime.Value = this.AuctionEndDateTime.Value;

            target.AuctionPublishingDate.Value = this.AuctionPublishingDate.Value;

            target.NumberInvitedCompanies.Value = this.NumberInvitedCompanies.Value;

            target.AditionalInfo.Value = this.AditionalInfo.Value;

            // CurrentVersion is copied unchanged even when markAsNew is true. At the end of the
            // method, only the new-mark and Id are altered.
            target.CurrentVersion.Value = this.CurrentVersion.Value;

            target.IsPublic.Value = this.IsPublic.Value;

            target.ShowAwardDetailsOnPublicSearch.Value = this.ShowAwardDetailsOnPublicSearch.Value;

            // IsSuspended is copied directly, while the Suspensions list below is rebuilt, so both
            // the flag and the reasons reach the copy.
            target.IsSuspended.Value = this.IsSuspended.Value;

            // Suspensions follows the skip-if-empty, clone-per-child pattern, so a source without
            // reasons leaves the target's list at its default.
            if(this.Suspensions.HasValue && this.Suspensions.Value.ChildNodesCount > 0){
                target.Suspensions.Value = new NodeBase<ContractSuspensionReasonModelValueNode>();

                foreach (ContractSuspensionReasonModelValueNode valueArray in this.Suspensions.Value) {
                    target.Suspensions.Value.AddChildNode(new ContractSuspensionReasonModelValueNode(valueArray.Value.Clone(markAsNew)));
                }
            }

            target.PriceBoundariesPerLot.Value = this.PriceBoundariesPerLot.Value;

            target.DefineBasePrice.Value = this.DefineBasePrice.Value;

            target.DefineMinimumPrice.Value = this.DefineMinimumPrice.Value;

            target.SupplierBusinessCardName.Value = this.SupplierBusinessCardName.Value;

            target.CancelReason.Value = this.CancelReason.Value;

            target.PaymentMethod.Value = this.PaymentMethod.Value;

            target.PaymentTerm.Value = this.PaymentTerm.Value;

            target.AllowNewInteresteds.Value = this.AllowNewInteresteds.Value;

            target.RequestType.Value = this.RequestType.Value;

            target.InvitationScope.Value = this.InvitationScope.Value;

            // CategoriesSelection children are each cloned through their own Clone with markAsNew
            // and wrapped in new value nodes.
            if(this.CategoriesSelection.HasValue && this.CategoriesSelection.Value.ChildNodesCount > 0){
                target.CategoriesSelection.Value = new NodeBase<CalvalioObjectModelValueNode>();

                foreach (CalvalioObjectModelValueNode valueArray in this.CategoriesSelection.Value) {
                    target.CategoriesSelection.Value.AddChildNode(new CalvalioObjectModelValueNode(valueArray.Value.Clone(markAsNew)));
                }
            }

            target.QuestionnaireHTMLHash.Value = this.QuestionnaireHTMLHash.Value;

            target.EvaluationHTMLHash.Value = this.EvaluationHTMLHash.Value;

            target.QuestionnairePdfFileName.Value = this.QuestionnairePdfFileName.Value;

            target.AutomaticallyOpened.Value = this.AutomaticallyOpened.Value;

            target.ShowPublishUser.Value = this.ShowPublishUser.Value;

            target.PublishUserCode.Value = this.PublishUserCode.Value;

            target.ShowResponsibleUser.Value = this.ShowResponsibleUser.Value;

            target.ResponsibleUserCode.Value = this.ResponsibleUserCode.Value;

            // Unlike the model lists, id lists hold plain Int64 values, so there is no Clone call
            // and markAsNew has no effect on them. For example, a source with ids 5 and 9 yields a
            // new list containing 5 and 9.
            if(this.ReceiptsIds.HasValue && this.ReceiptsIds.Value.ChildNodesCount > 0){
                target.ReceiptsIds.Value = new NodeBase<Int64ValueNode>();

                foreach (Int64ValueNode valueArray in this.ReceiptsIds.Value) {
                    // The id is copied into a new node, so the parent link that AddChildNode sets
                    // is never set on a node the source list also holds.
                    target.ReceiptsIds.Value.AddChildNode(new Int64ValueNode { Value = valueArray.Value });
                }
            }

            // ContractNoticeCancelData is cloned or set to null by the HasValue rule; CancelReason
            // above is copied separately as a plain value.
            target.ContractNoticeCancelData.Value = this.ContractNoticeCancelData.HasValue
                                          ? this.ContractNoticeCancelData.Value.Clone(markAsNew)
                                          : null;

            // PublicMessagesIds also follows the skip-if-empty rule, so an empty source id list
            // leaves the target's default in place.
            if(this.PublicMessagesIds.HasValue && this.PublicMessagesIds.Value.ChildNodesCount > 0){
                target.PublicMessagesIds.Value = new NodeBase<Int64ValueNode>();

                foreach (Int64ValueNode valueArray in this.PublicMessagesIds.Value) {
                    // The ids are copied into new nodes in the same way as ReceiptsIds.
                    target.PublicMessagesIds.Value.AddChildNode(new Int64ValueNode { Value = valueArray.Value });
                }
            }
            // Scalar copying resumes here. These three legal framework values are copied
            // separately from LegalFrameWorkName and LegalFrameWorkCode earlier, with nothing
            // derived from one another.
            target.SpecificLegalFrameWorkName.Value = this.SpecificLegalFrameWorkName.Value;

            target.SpecificLegalFrameWorkCode.Value = this.SpecificLegalFrameWorkCode.Value;

            target.SpecificLegalFrameWorkBASECode.Value = this.SpecificLegalFrameWorkBASECode.Value;

            target.RequireSubmissionOfSamples.Value = this.RequireSubmissionOfSamples.Value;

            target.WhenWillSampleSubmissionBeRequired.Value = this.WhenWillSampleSubmissionBeRequired.Value;

            target.SampleSubmissionNotes.Value = this.SampleSubmissionNotes.Value;

            target.OpeningOfProposalsIsAPublicEvent.Value = this.OpeningOfProposalsIsAPublicEvent.Value;

            target.OpeningProposalsEventNotes.Value = this.OpeningProposalsEventNotes.Value;

            target.AllowVisitsToThePlaceOfWork.Value = this.AllowVisitsToThePlaceOfWork.Value;

            target.DueDateForVisits.Value = this.DueDateForVisits.Value;

            target.AdditionalInformation.Value = this.AdditionalInformation.Value;

            // CategoryId is copied as a plain value, while VirtualCategory below is a nested model
            // that gets its own clone or null.
            target.CategoryId.Value = this.CategoryId.Value;

            target.VirtualCategory.Value = this.VirtualCategory.HasValue
                                          ? this.VirtualCategory.Value.Clone(markAsNew)
                                          : null;

            target.ShowAdditionalInformation.Value = this.ShowAdditionalInformation.Value;

            target.ShowSubmissionAlsoInPaper.Value = this.ShowSubmissionAlsoInPaper.Value;

            target.ContractNoticeType.Value = this.ContractNoticeType.Value;

            target.IsAuctionFromRequest.Value = this.IsAuctionFromRequest.Value;

            target.AcceptedBidsFormat.Value = this.AcceptedBidsFormat.Value;

            // DocumentConfidentialityChanges children are each cloned and wrapped in new value
            // nodes, so the copy's change records come from separate Clone calls.
            if(this.DocumentConfidentialityChanges.HasValue && this.DocumentConfidentialityChanges.Value.ChildNodesCount > 0){
                target.DocumentConfidentialityChanges.Value = new NodeBase<DocumentConfidentialityStatusChangeModelValueNode>();

                foreach (DocumentConfidentialityStatusChangeModelValueNode valueArray in this.DocumentConfidentialityChanges.Value) {
                    target.DocumentConfidentialityChanges.Value.AddChildNode(new DocumentConfidentialityStatusChangeModelValueNode(valueArray.Value.Clone(markAsNew)));
                }
            }

            // AdditionalContractLocations is rebuilt the same way: skipped when absent or empty,
            // otherwise one cloned child per source child.
            if(this.AdditionalContractLocations.HasValue && this.AdditionalContractLocations.Value.ChildNodesCount > 0){
                target.AdditionalContractLocations.Value = new NodeBase<ContractNoticeAdditionalContractLocationModelValueNode>();

                foreach (ContractNoticeAdditionalContractLocationModelValueNode valueArray in this.AdditionalContractLocations.Value) {
                    target.AdditionalContractLocations.Value.AddChildNode(new ContractNoticeAdditionalContractLocationModelValueNode(valueArray.Value.Clone(markAsNew)));
                }
            }

            target.ProfileDocUniqueName.Value = this.ProfileDocUniqueName.Value;

            target.LimitRepliesToSmallCompanies.Value = this.LimitRepliesToSmallCompanies.Value;

            target.AllowReplies.Value = this.AllowReplies.Value;

            target.SubProcedureTypeCode.Value = this.SubProcedureTypeCode.Value;

            target.SubProcedureTypeName.Value = this.SubProcedureTypeName.Value;

            target.ContractSignatureDate.Value = this.ContractSignatureDate.Value;

            target.StartDateExecutionOfContract.Value = this.StartDateExecutionOfContract.Value;

            target.ExecutionOfContractTerm.Value = this.ExecutionOfContractTerm.Value;

            // The run of dates from here through DeadlineToPublicateSMELimitationNotice is copied
            // field by field with no checks, so the order between these dates is neither validated
            // nor adjusted in the copy.
            target.TargetDateForReplyRegistration.Value = this.TargetDateForReplyRegistration.Value;

            target.PublicAnnouncementForPreQualificationPublishingDate.Value = this.PublicAnnouncementForPreQualificationPublishingDate.Value;

            target.DeadlineToShowInterest.Value = this.DeadlineToShowInterest.Value;

            target.DeadlineToEvaluateInterestedSuppliers.Value = this.DeadlineToEvaluateInterestedSuppliers.Value;

            target.ShortlistReportPublishingDate.Value = this.ShortlistReportPublishingDate.Value;

            target.DeadlineToSubmitShortlistReportObjections.Value = this.DeadlineToSubmitShortlistReportObjections.Value;

            target.ShortlistApprovalDate.Value = this.ShortlistApprovalDate.Value;

            target.PublicAnnouncementPublishingDate.Value = this.PublicAnnouncementPublishingDate.Value;

            target.LegalAnnouncementPublishingDate.Value = this.LegalAnnouncementPublishingDate.Value;

            target.DeadlineToRequireSMELimitation.Value = this.DeadlineToRequireSMELimitation.Value;

            target.DeadlineToMakeAmendments.Value = this.DeadlineToMakeAmendments.Value;

            target.DeadlineToReplyClarificationsAboutDraftSpecifications.Value = this.DeadlineToReplyClarificationsAboutDraftSpecifications.Value;

            target.EvaluationReportPublishingDate.Value = this.EvaluationReportPublishingDate.Value;

            target.DeadlineToSubmitObjectionsToEvaluationReport.Value = this.DeadlineToSubmitObjectionsToEvaluationReport.Value;

            target.EligibilityDate.Value = this.EligibilityDate.Value;

            target.TechnicalAndEconomicAppraisalDate.Value = this.TechnicalAndEconomicAppraisalDate.Value;

            target.AwardExpeditionDate.Value = this.AwardExpeditionDate.Value;

            target.DeadlineForContractSubscription.Value = this.DeadlineForContractSubscription.Value;

            target.ContractWarrantyDeliveryDate.Value = this.ContractWarrantyDeliveryDate.Value;

            target.ContractWarrantyApprovalDateAndContractExecutionStartDate.Value = this.ContractWarrantyApprovalDateAndContractExecutionStartDate.Value;

            target.RiskAssessmentMeetingDate.Value = this.RiskAssessmentMeetingDate.Value;

            target.DeadlineToSubmitClarificationsAboutReplies.Value = this.DeadlineToSubmitClarificationsAboutReplies.Value;

            target.RepliesListPublishingDate.Value = this.RepliesListPublishingDate.Value;

            target.OfferAcceptancePublishingDate.Value = this.OfferAcceptancePublishingDate.Value;

            target.AwardDecisionMeetingDate.Value = this.AwardDecisionMeetingDate.Value;

            // AwardDecisioPublishingDate is a separate member from AwardDecisionPublishingDate
            // further down; each is copied on its own line.
            target.AwardDecisioPublishingDate.Value = this.AwardDecisioPublishingDate.Value;

            target.LotteryDate.Value = this.LotteryDate.Value;

            target.LotteryPublication.Value = this.LotteryPublication.Value;

            target.InvitationPublishingDate.Value = this.InvitationPublishingDate.Value;

            target.DeadlineToSubmitDocuments.Value = this.DeadlineToSubmitDocuments.Value;

            target.QualifyingRequirmentsReportPublishingDate.Value = this.QualifyingRequirmentsReportPublishingDate.Value;

            target.DeadlineToSubmitObjectionsToTheAccreditationReport.Value = this.DeadlineToSubmitObjectionsToTheAccreditationReport.Value;

            target.DraftDocumentsPublishingDate.Value = this.DraftDocumentsPublishingDate.Value;

            target.OfficialStartDateForSelectionProcess.Value = this.OfficialStartDateForSelectionProcess.Value;

            target.Deadline2SubmitClarificationsAboutFinalSpecs.Value = this.Deadline2SubmitClarificationsAboutFinalSpecs.Value;

            target.Deadline2ReplyClarificationsAboutFinalSpecs.Value = this.Deadline2ReplyClarificationsAboutFinalSpecs.Value;

            target.FinalSpecificationsPublishingDateEstimate.Value = this.FinalSpecificationsPublishingDateEstimate.Value;

            target.DueDateForReceivingObservations.Value = this.DueDateForReceivingObservations.Value;

            target.DueDateForReplyObservations.Value = this.DueDateForReplyObservations.Value;

            target.DeadlineToPublicateSMELimitationNotice.Value = this.DeadlineToPublicateSMELimitationNotice.Value;

            // The three budget settings values are copied together unchanged, and none is
            // recomputed from the others.
            target.BudgetSettingsId.Value = this.BudgetSettingsId.Value;

            target.BudgetSettingsKeyLocation.Value = this.BudgetSettingsKeyLocation.Value;

            target.BudgetSettingsHTMLHash.Value = this.BudgetSettingsHTMLHash.Value;

            target.ClosedForClarifications.Value = this.ClosedForClarifications.Value;

            target.DisplayPublicMessageinPublicSearch.Value = this.DisplayPublicMessageinPublicSearch.Value;

            target.DisplayOnPrivateContractNotice.Value = this.DisplayOnPrivateContractNotice.Value;

            target.DisplayOnPublicContractNotice.Value = this.DisplayOnPublicContractNotice.Value;

            target.SpecialProceduralInstrumentType.Value = this.SpecialProceduralInstrumentType.Value;

            // FinancialSettings is a nested model and is cloned or set to null, whereas
            // PublishingPlan below is assigned directly.
            target.FinancialSettings.Value = this.FinancialSettings.HasValue
                                          ? this.FinancialSettings.Value.Clone(markAsNew)
                                          : null;

            target.PublishingPlan.Value = this.PublishingPlan.Value;

            target.AwardDecisionPublishingDate.Value = this.AwardDecisionPublishingDate.Value;

            target.DefineAdvancedSettings.Value = this.DefineAdvancedSettings.Value;

            target.APPIdId.Value = this.APPIdId.Value;

            target.UsePriceListValues.Value = this.UsePriceListValues.Value;

            target.AcquisitionFromAnnualPurchasingPlan.Value = this.AcquisitionFromAnnualPurchasingPlan.Value;

            // CustomSettings and CommercialAgreements below are each rebuilt with the same
            // skip-if-empty, clone-per-child pattern.
            if(this.CustomSettings.HasValue && this.CustomSettings.Value.ChildNodesCount > 0){
                target.CustomSettings.Value = new NodeBase<CustomSettingModelValueNode>();

                foreach (CustomSettingModelValueNode valueArray in this.CustomSettings.Value) {
                    target.CustomSettings.Value.AddChildNode(new CustomSettingModelValueNode(valueArray.Value.Clone(markAsNew)));
                }
            }

            target.ClarificationFormat.Value = this.ClarificationFormat.Value;

            target.AdvancedContractManagementActive.Value = this.AdvancedContractManagementActive.Value;

            if(this.CommercialAgreements.HasValue && this.CommercialAgreements.Value.ChildNodesCount > 0){
                target.CommercialAgreements.Value = new NodeBase<CommercialAgreementModelValueNode>();

                foreach (CommercialAgreementModelValueNode valueArray in this.CommercialAgreements.Value) {
                    target.CommercialAgreements.Value.AddChildNode(new CommercialAgreementModelValueNode(valueArray.Value.Clone(markAsNew)));
                }
            }

            target.ContractEndDate.Value = this.ContractEndDate.Value;

            target.HasDocumentsTypeClass.Value = this.HasDocumentsTypeClass.Value;

            target.DocumentsTypeClass.Value = this.DocumentsTypeClass.Value;

            target.ComplyWithMinimalPurchaseFromSmallProducers.Value = this.ComplyWithMinimalPurchaseFromSmallProducers.Value;

            target.HasItemsNotRelatedToTheArticle.Value = this.HasItemsNotRelatedToTheArticle.Value;

            target.ProcessAssociatedWithSentenceT302.Value = this.ProcessAssociatedWithSentenceT302.Value;

            target.PublicFilesIsOnExternalStorage.Value = this.PublicFilesIsOnExternalStorage.Value;

            target.OnlyPublicity.Value = this.OnlyPublicity.Value;

            target.AwardedCompanyCode.Value = this.AwardedCompanyCode.Value;

            target.AwardedCompanyName.Value = this.AwardedCompanyName.Value;

            target.LimitRepliesToSmallCompaniesByLot.Value = this.LimitRepliesToSmallCompaniesByLot.Value;

            // Id is first copied from the source like any other value. When markAsNew is false,
            // this is the Id the clone keeps, so the copy carries the source's identifier.
            target.Id.Value = this.Id.Value;

            target.ProcedureCurrencyCode.Value = this.ProcedureCurrencyCode.Value;

            target.ProcedureCountryCode.Value = this.ProcedureCountryCode.Value;

            target.ProcedureCountryVersion.Value = this.ProcedureCountryVersion.Value;

            target.ProcedureCountryNorm.Value = this.ProcedureCountryNorm.Value;

            // Code is the last plain copy, and it is kept even when markAsNew is true, since only
            // Id is replaced below.
            target.Code.Value = this.Code.Value;

            // This step has to stay after every copy above, and in particular after the Id copy.
            // Otherwise the source Id would be written into the newly assigned Id. Example: with
            // source Id 42, markAsNew true ends with a generated Id, while false ends with 42.
            if (markAsNew) {
                // MarkNew is called on the root only. Nested models depend on the markAsNew flag
                // already passed to their own Clone calls.
                target.MarkNew();
                // Unlike every other member, Id itself is assigned here rather than its .Value, so
                // the target's Id becomes whatever the static GenerateRandomId returns.
                target.Id = Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase.GenerateRandomId();
            }
            // The method does not register or store the returned model anywhere; the caller
            // decides what to do with it.
            return target;
        }
    }
}
