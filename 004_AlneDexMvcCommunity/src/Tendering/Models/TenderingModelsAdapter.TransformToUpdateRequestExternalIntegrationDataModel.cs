/*
 * Builds an update data contract for RequestExternalIntegrationData out of an edited
 * RequestExternalIntegrationDataModel. The single method checks the model, creates an empty
 * contract, copies InternalUID, hands the two list properties to TransformToCUDList, and then
 * copies each scalar property one block at a time. A scalar is written only when its wrapper is
 * present and reports HasValue, so an unset model value leaves the contract field as the
 * constructor made it. No state is kept between calls and no block reads what another wrote, so
 * the order of the blocks carries no meaning. A null model gives back null rather than an empty
 * contract.
 */
namespace AlneDex.Mvc.Community.Tendering.Models {
    /// <summary>
    ///Model adapterclass for project entity
    ///Entity: RequestExternalIntegrationData
    /// </summary>
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.SOA;
    
    
	using AlneDex.Services.Community.Contracts.Tendering;
	using AlneDex.Services.Community.Contracts.Tendering.Generated;
	using Fenlalio.CommonLibrary.Services.Contracts.Common;

    public static partial class TenderingModelsAdapter {
        /// <summary>
        /// Reads the model and writes only to a new contract, so the model is left as it was.
        /// Callers get either null, for a null model, or a contract in which only InternalUID, the
        /// non-null lists and the scalars that report HasValue were set. Nothing here compares one
        /// field with another, so any combination the model holds is passed on as given.
        /// </summary>
        public static RequestExternalIntegrationDataUpdateDataContract TransformToUpdate(RequestExternalIntegrationDataModel model) {
            // Starting from null is what makes a null model come back as null. The contract is
            // created only inside the check below.
            RequestExternalIntegrationDataUpdateDataContract result = null;
            if ((model != null)) {
                // The contract is created here, before any copying, so every guarded block below
                // has a target. Fields that no block writes keep whatever this constructor gives
                // them. That is how an unset value in the model shows up in the result.
                result = new RequestExternalIntegrationDataUpdateDataContract();
                if ((model != null)) {
                    // InternalUID is the one scalar copied with no HasValue test. The contract
                    // therefore carries the model's InternalUID whenever the model itself is not
                    // null, even if that value was never filled in.
                    result.InternalUID = model.InternalUID;
                }
                // A null list skips the call and leaves the contract property as constructed. An
                // empty list is not null, so it is still passed to TransformToCUDList and its
                // result is assigned.
                if ((model.ClassificationOptions != null)) {
                    result.ClassificationOptions = TransformToCUDList(model.ClassificationOptions);
                }
                // AdmissionCriteria is converted on its own with the same null guard, so a null
                // ClassificationOptions does not stop this list from being sent, and the other way
                // round.
                if ((model.AdmissionCriteria != null)) {
                    result.AdmissionCriteria = TransformToCUDList(model.AdmissionCriteria);
                }
                // Every scalar below follows this shape: the wrapper must not be null and must
                // report HasValue before its Value is read. The null test keeps a missing wrapper
                // from being dereferenced. Where the wrapper is a nullable value type, the
                // language treats != null and HasValue as the same test, so the pair simply
                // agrees.
                if (((model.PersonalSituation != null) 
                            && model.PersonalSituation.HasValue)) {
                    result.PersonalSituation = model.PersonalSituation.Value;
                }
                // Example: OperatingYears holding 12 with HasValue true gives
                // result.OperatingYears = 12. If it has no value, the block is skipped and the
                // contract's OperatingYears stays at its constructed value instead of being set to
                // an empty one.
                if (((model.OperatingYears != null) 
                            && model.OperatingYears.HasValue)) {
                    result.OperatingYears = model.OperatingYears.Value;
                }
                if (((model.Employees != null) 
                            && model.Employees.HasValue)) {
                    result.Employees = model.Employees.Value;
                }
                if (((model.SolvencyRequired != null) 
                            && model.SolvencyRequired.HasValue)) {
                    result.SolvencyRequired = model.SolvencyRequired.Value;
                }
                if (((model.ContactPerson != null) 
                            && model.ContactPerson.HasValue)) {
                    result.ContactPerson = model.ContactPerson.Value;
                }
                if (((model.JointProcurement != null) 
                            && model.JointProcurement.HasValue)) {
                    result.JointProcurement = model.JointProcurement.Value;
                }
                if (((model.NationalProcurementLaw != null) 
                            && model.NationalProcurementLaw.HasValue)) {
                    result.NationalProcurementLaw = model.NationalProcurementLaw.Value;
                }
                if (((model.AwardedByCentralPurchasingBody != null) 
                            && model.AwardedByCentralPurchasingBody.HasValue)) {
                    result.AwardedByCentralPurchasingBody = model.AwardedByCentralPurchasingBody.Value;
                }
                if (((model.SubjectToRenewal != null) 
                            && model.SubjectToRenewal.HasValue)) {
                    result.SubjectToRenewal = model.SubjectToRenewal.Value;
                }
                // DescriptionRenewal is copied without looking at SubjectToRenewal. A description
                // therefore reaches the contract even when the renewal flag is false or unset, and
                // a set flag can travel without a description.
                if (((model.DescriptionRenewal != null) 
                            && model.DescriptionRenewal.HasValue)) {
                    result.DescriptionRenewal = model.DescriptionRenewal.Value;
                }
                if (((model.EnvisagedOperators != null)
                            && model.EnvisagedOperators.HasValue)) {
                    // Here Value is read twice: the wrapper's Value has its own Value, and only
                    // that inner value fits the contract field. Only the outer HasValue is tested.
                    // The inner Value is read as it is, so whatever that member does when it holds
                    // nothing decides the outcome here.
                    result.EnvisagedOperators = model.EnvisagedOperators.Value.Value;
                }
                // The three envisaged-number fields are copied separately and never compared. For
                // example, a minimum of 5 and a maximum of 3 both reach the contract unchanged,
                // and any range check has to happen where the contract is used.
                if (((model.EnvisagedNumberOfOperators != null) 
                            && model.EnvisagedNumberOfOperators.HasValue)) {
                    result.EnvisagedNumberOfOperators = model.EnvisagedNumberOfOperators.Value;
                }
                if (((model.EnvisagedMinimumNumber != null) 
                            && model.EnvisagedMinimumNumber.HasValue)) {
                    result.EnvisagedMinimumNumber = model.EnvisagedMinimumNumber.Value;
                }
                if (((model.EnvisagedMaximumNumber != null) 
                            && model.EnvisagedMaximumNumber.HasValue)) {
                    result.EnvisagedMaximumNumber = model.EnvisagedMaximumNumber.Value;
                }
                if (((model.ObjectiveCriteriaForCandidates != null) 
                            && model.ObjectiveCriteriaForCandidates.HasValue)) {
                    result.ObjectiveCriteriaForCandidates = model.ObjectiveCriteriaForCandidates.Value;
                }
                if (((model.OptionsAvailable != null) 
                            && model.OptionsAvailable.HasValue)) {
                    result.OptionsAvailable = model.OptionsAvailable.Value;
                }
                if (((model.OptionsDescription != null) 
                            && model.OptionsDescription.HasValue)) {
                    result.OptionsDescription = model.OptionsDescription.Value;
                }
                if (((model.TendersInCatalog != null) 
                            && model.TendersInCatalog.HasValue)) {
                    result.TendersInCatalog = model.TendersInCatalog.Value;
                }
                if (((model.ProcurementRelatedToProject != null) 
                            && model.ProcurementRelatedToProject.HasValue)) {
                    result.ProcurementRelatedToProject = model.ProcurementRelatedToProject.Value;
                }
                if (((model.ProjectIdentification != null) 
                            && model.ProjectIdentification.HasValue)) {
                    result.ProjectIdentification = model.ProjectIdentification.Value;
                }
                if (((model.OtherFunds != null)
                            && model.OtherFunds.HasValue)) {
                    // OtherFunds is unwrapped twice in the same way as EnvisagedOperators: the
                    // outer HasValue is checked, and the inner Value is taken as it is.
                    result.OtherFunds = model.OtherFunds.Value.Value;
                }
                if (((model.PriceRevisionFormula != null) 
                            && model.PriceRevisionFormula.HasValue)) {
                    result.PriceRevisionFormula = model.PriceRevisionFormula.Value;
                }
                if (((model.SuitableToPersueConditionDescription != null) 
                            && model.SuitableToPersueConditionDescription.HasValue)) {
                    result.SuitableToPersueConditionDescription = model.SuitableToPersueConditionDescription.Value;
                }
                if (((model.EconomicAndFinancialSelectionCriteria != null) 
                            && model.EconomicAndFinancialSelectionCriteria.HasValue)) {
                    result.EconomicAndFinancialSelectionCriteria = model.EconomicAndFinancialSelectionCriteria.Value;
                }
                // The criteria description is copied apart from
                // EconomicAndFinancialSelectionCriteria, like the other description fields, so
                // either one can be present without the other.
                if (((model.EconomicAndFinancialSelectionCriteriaDescription != null) 
                            && model.EconomicAndFinancialSelectionCriteriaDescription.HasValue)) {
                    result.EconomicAndFinancialSelectionCriteriaDescription = model.EconomicAndFinancialSelectionCriteriaDescription.Value;
                }
                if (((model.MinimumLevelOfEconomic != null) 
                            && model.MinimumLevelOfEconomic.HasValue)) {
                    result.MinimumLevelOfEconomic = model.MinimumLevelOfEconomic.Value;
                }
                if (((model.SelectionCriteriaInProcurement != null) 
                            && model.SelectionCriteriaInProcurement.HasValue)) {
                    result.SelectionCriteriaInProcurement = model.SelectionCriteriaInProcurement.Value;
                }
                if (((model.SelectionCriteriaDescription != null) 
                            && model.SelectionCriteriaDescription.HasValue)) {
                    result.SelectionCriteriaDescription = model.SelectionCriteriaDescription.Value;
                }
                if (((model.MinimumLevelStandartRequired != null) 
                            && model.MinimumLevelStandartRequired.HasValue)) {
                    result.MinimumLevelStandartRequired = model.MinimumLevelStandartRequired.Value;
                }
                if (((model.ReservedToSocialIntegration != null) 
                            && model.ReservedToSocialIntegration.HasValue)) {
                    result.ReservedToSocialIntegration = model.ReservedToSocialIntegration.Value;
                }
                if (((model.RestrictedFrameworkOfShelteredProgrammes != null) 
                            && model.RestrictedFrameworkOfShelteredProgrammes.HasValue)) {
                    result.RestrictedFrameworkOfShelteredProgrammes = model.RestrictedFrameworkOfShelteredProgrammes.Value;
                }
                if (((model.ExecutionReservedToProfession != null) 
                            && model.ExecutionReservedToProfession.HasValue)) {
                    result.ExecutionReservedToProfession = model.ExecutionReservedToProfession.Value;
                }
                if (((model.ReferenceToRelevantLaw != null) 
                            && model.ReferenceToRelevantLaw.HasValue)) {
                    result.ReferenceToRelevantLaw = model.ReferenceToRelevantLaw.Value;
                }
                if (((model.ContractPerformanceConditions != null) 
                            && model.ContractPerformanceConditions.HasValue)) {
                    result.ContractPerformanceConditions = model.ContractPerformanceConditions.Value;
                }
                if (((model.IndicateProfessionalQualificationsOfStaff != null) 
                            && model.IndicateProfessionalQualificationsOfStaff.HasValue)) {
                    result.IndicateProfessionalQualificationsOfStaff = model.IndicateProfessionalQualificationsOfStaff.Value;
                }
                if (((model.RecourseToStagedProcedure != null) 
                            && model.RecourseToStagedProcedure.HasValue)) {
                    result.RecourseToStagedProcedure = model.RecourseToStagedProcedure.Value;
                }
                if (((model.RightToAwardWithoutNegotiations != null) 
                            && model.RightToAwardWithoutNegotiations.HasValue)) {
                    result.RightToAwardWithoutNegotiations = model.RightToAwardWithoutNegotiations.Value;
                }
                if (((model.CriteriaEvaluation != null) 
                            && model.CriteriaEvaluation.HasValue)) {
                    result.CriteriaEvaluation = model.CriteriaEvaluation.Value;
                }
                if (((model.NoticeNumberOJ != null) 
                            && model.NoticeNumberOJ.HasValue)) {
                    result.NoticeNumberOJ = model.NoticeNumberOJ.Value;
                }
                if (((model.IsRecurrentProcurement != null) 
                            && model.IsRecurrentProcurement.HasValue)) {
                    result.IsRecurrentProcurement = model.IsRecurrentProcurement.Value;
                }
                if (((model.EstimatedTimingNoticesPublished != null) 
                            && model.EstimatedTimingNoticesPublished.HasValue)) {
                    result.EstimatedTimingNoticesPublished = model.EstimatedTimingNoticesPublished.Value;
                }
                if (((model.UseElectronicOrdering != null) 
                            && model.UseElectronicOrdering.HasValue)) {
                    result.UseElectronicOrdering = model.UseElectronicOrdering.Value;
                }
                if (((model.AcceptElectronicInvoicing != null) 
                            && model.AcceptElectronicInvoicing.HasValue)) {
                    result.AcceptElectronicInvoicing = model.AcceptElectronicInvoicing.Value;
                }
                if (((model.UseEletronicPayment != null) 
                            && model.UseEletronicPayment.HasValue)) {
                    result.UseEletronicPayment = model.UseEletronicPayment.Value;
                }
                // The six ReviewBody fields are copied one at a time, each with its own HasValue.
                // A contact that is only partly filled in, such as a name with no location, comes
                // through partly filled. Nothing here requires the group to be complete.
                if (((model.ReviewBodyName != null) 
                            && model.ReviewBodyName.HasValue)) {
                    result.ReviewBodyName = model.ReviewBodyName.Value;
                }
                if (((model.ReviewBodyLocation != null) 
                            && model.ReviewBodyLocation.HasValue)) {
                    result.ReviewBodyLocation = model.ReviewBodyLocation.Value;
                }
                if (((model.ReviewBodyEmailAddress != null) 
                            && model.ReviewBodyEmailAddress.HasValue)) {
                    result.ReviewBodyEmailAddress = model.ReviewBodyEmailAddress.Value;
                }
                if (((model.ReviewBodyPhoneNumber != null) 
                            && model.ReviewBodyPhoneNumber.HasValue)) {
                    result.ReviewBodyPhoneNumber = model.ReviewBodyPhoneNumber.Value;
                }
                if (((model.ReviewBodyFaxNumber != null) 
                            && model.ReviewBodyFaxNumber.HasValue)) {
                    result.ReviewBodyFaxNumber = model.ReviewBodyFaxNumber.Value;
                }
                if (((model.ReviewBodyInternetAddressUrl != null) 
                            && model.ReviewBodyInternetAddressUrl.HasValue)) {
                    result.ReviewBodyInternetAddressUrl = model.ReviewBodyInternetAddressUrl.Value;
                }
                // The BodyResponsible contact group works like the review body group: each of its
                // six fields has its own guard, so any subset of them can arrive in the contract.
                if (((model.BodyResponsibleForProcedureNameMediation != null) 
                            && model.BodyResponsibleForProcedureNameMediation.HasValue)) {
                    result.BodyResponsibleForProcedureNameMediation = model.BodyResponsibleForProcedureNameMediation.Value;
                }
                if (((model.BodyResponsibleLocation != null) 
                            && model.BodyResponsibleLocation.HasValue)) {
                    result.BodyResponsibleLocation = model.BodyResponsibleLocation.Value;
                }
                if (((model.BodyResponsibleEmailAddress != null) 
                            && model.BodyResponsibleEmailAddress.HasValue)) {
                    result.BodyResponsibleEmailAddress = model.BodyResponsibleEmailAddress.Value;
                }
                if (((model.BodyResponsiblePhoneNumber != null) 
                            && model.BodyResponsiblePhoneNumber.HasValue)) {
                    result.BodyResponsiblePhoneNumber = model.BodyResponsiblePhoneNumber.Value;
                }
                if (((model.BodyResponsibleFaxNumber != null) 
                            && model.BodyResponsibleFaxNumber.HasValue)) {
                    result.BodyResponsibleFaxNumber = model.BodyResponsibleFaxNumber.Value;
                }
                if (((model.BodyResponsibleInternetAddressUrl != null) 
                            && model.BodyResponsibleInternetAddressUrl.HasValue)) {
                    result.BodyResponsibleInternetAddressUrl = model.BodyResponsibleInternetAddressUrl.Value;
                }
                // The ServiceInformationReview contact fields are the third group of the same
                // kind. Their presence is checked field by field and never across the group.
                if (((model.ServiceInformationReviewName != null) 
                            && model.ServiceInformationReviewName.HasValue)) {
                    result.ServiceInformationReviewName = model.ServiceInformationReviewName.Value;
                }
                if (((model.ServiceInformationReviewLocation != null) 
                            && model.ServiceInformationReviewLocation.HasValue)) {
                    result.ServiceInformationReviewLocation = model.ServiceInformationReviewLocation.Value;
                }
                if (((model.ServiceInformationReviewEmailAddress != null) 
                            && model.ServiceInformationReviewEmailAddress.HasValue)) {
                    result.ServiceInformationReviewEmailAddress = model.ServiceInformationReviewEmailAddress.Value;
                }
                if (((model.ServiceInformationReviewPhoneNumber != null) 
                            && model.ServiceInformationReviewPhoneNumber.HasValue)) {
                    result.ServiceInformationReviewPhoneNumber = model.ServiceInformationReviewPhoneNumber.Value;
                }
                if (((model.ServiceInformationReviewFaxNumber != null) 
                            && model.ServiceInformationReviewFaxNumber.HasValue)) {
                    result.ServiceInformationReviewFaxNumber = model.ServiceInformationReviewFaxNumber.Value;
                }
                if (((model.ServiceInformationReviewInternetAddressUrl != null) 
                            && model.ServiceInformationReviewInternetAddressUrl.HasValue)) {
                    result.ServiceInformationReviewInternetAddressUrl = model.ServiceInformationReviewInternetAddressUrl.Value;
                }
                // PrecideDeadLineForReview stands alone. It is copied whether or not any review
                // body or service information review field was set.
                if (((model.PrecideDeadLineForReview != null) 
                            && model.PrecideDeadLineForReview.HasValue)) {
                    result.PrecideDeadLineForReview = model.PrecideDeadLineForReview.Value;
                }
                // Each Publish flag is copied separately. Any number of them may be set at once,
                // and none of them depends on another being set.
                if (((model.PublishWZDP != null) 
                            && model.PublishWZDP.HasValue)) {
                    result.PublishWZDP = model.PublishWZDP.Value;
                }
                if (((model.PublishOJEU != null) 
                            && model.PublishOJEU.HasValue)) {
                    result.PublishOJEU = model.PublishOJEU.Value;
                }
                if (((model.PublishAL != null) 
                            && model.PublishAL.HasValue)) {
                    result.PublishAL = model.PublishAL.Value;
                }
                if (((model.PublishWZG != null) 
                            && model.PublishWZG.HasValue)) {
                    result.PublishWZG = model.PublishWZG.Value;
                }
                if (((model.PublishEBGJ != null) 
                            && model.PublishEBGJ.HasValue)) {
                    result.PublishEBGJ = model.PublishEBGJ.Value;
                }
                if (((model.PublishEBGG != null) 
                            && model.PublishEBGG.HasValue)) {
                    result.PublishEBGG = model.PublishEBGG.Value;
                }
                if (((model.PublishELAJ != null) 
                            && model.PublishELAJ.HasValue)) {
                    result.PublishELAJ = model.PublishELAJ.Value;
                }
                if (((model.PublishELAG != null) 
                            && model.PublishELAG.HasValue)) {
                    result.PublishELAG = model.PublishELAG.Value;
                }
                if (((model.PublishEUAJ != null) 
                            && model.PublishEUAJ.HasValue)) {
                    result.PublishEUAJ = model.PublishEUAJ.Value;
                }
                if (((model.PublishEUAG != null) 
                            && model.PublishEUAG.HasValue)) {
                    result.PublishEUAG = model.PublishEUAG.Value;
                }
                if (((model.PublishPCOG != null) 
                            && model.PublishPCOG.HasValue)) {
                    result.PublishPCOG = model.PublishPCOG.Value;
                }
                if (((model.PublishPSOG != null) 
                            && model.PublishPSOG.HasValue)) {
                    result.PublishPSOG = model.PublishPSOG.Value;
                }
                if (((model.PublishPVOG != null) 
                            && model.PublishPVOG.HasValue)) {
                    result.PublishPVOG = model.PublishPVOG.Value;
                }
                if (((model.PublishBB != null) 
                            && model.PublishBB.HasValue)) {
                    result.PublishBB = model.PublishBB.Value;
                }
                if (((model.PublishOther != null) 
                            && model.PublishOther.HasValue)) {
                    result.PublishOther = model.PublishOther.Value;
                }
                // The two PublishOtherMail values are copied without checking PublishOther. A mail
                // value therefore reaches the contract even when that flag is false or unset.
                if (((model.PublishOtherMail01 != null) 
                            && model.PublishOtherMail01.HasValue)) {
                    result.PublishOtherMail01 = model.PublishOtherMail01.Value;
                }
                if (((model.PublishOtherMail02 != null) 
                            && model.PublishOtherMail02.HasValue)) {
                    result.PublishOtherMail02 = model.PublishOtherMail02.Value;
                }
                // PrintLogo and PrintFrame are plain guarded copies, set apart from each other and
                // from WhatToPrint below.
                if (((model.PrintLogo != null) 
                            && model.PrintLogo.HasValue)) {
                    result.PrintLogo = model.PrintLogo.Value;
                }
                if (((model.PrintFrame != null) 
                            && model.PrintFrame.HasValue)) {
                    result.PrintFrame = model.PrintFrame.Value;
                }
                if (((model.WhatToPrint != null)
                            && model.WhatToPrint.HasValue)) {
                    // WhatToPrint is also read through two Value levels, with only the outer
                    // HasValue tested, as with EnvisagedOperators and OtherFunds.
                    result.WhatToPrint = model.WhatToPrint.Value.Value;
                }
                // Expected dates exist for nine of the publish targets: OJEU, AL, WZG, EBGJ, ELAJ,
                // EUAJ, PCOG, PSOG and PVOG. Each date is copied whatever its matching Publish
                // flag holds, so a date can travel with an unset or false flag.
                if (((model.ExpectedOJEUDate != null) 
                            && model.ExpectedOJEUDate.HasValue)) {
                    result.ExpectedOJEUDate = model.ExpectedOJEUDate.Value;
                }
                if (((model.ExpectedALDate != null) 
                            && model.ExpectedALDate.HasValue)) {
                    result.ExpectedALDate = model.ExpectedALDate.Value;
                }
                if (((model.ExpectedWZGDate != null) 
                            && model.ExpectedWZGDate.HasValue)) {
                    result.ExpectedWZGDate = model.ExpectedWZGDate.Value;
                }
                if (((model.ExpectedEBGJDate != null) 
                            && model.ExpectedEBGJDate.HasValue)) {
                    result.ExpectedEBGJDate = model.ExpectedEBGJDate.Value;
                }
                if (((model.ExpectedELAJDate != null) 
                            && model.ExpectedELAJDate.HasValue)) {
                    result.ExpectedELAJDate = model.ExpectedELAJDate.Value;
                }
                if (((model.ExpectedEUAJDate != null) 
                            && model.ExpectedEUAJDate.HasValue)) {
                    result.ExpectedEUAJDate = model.ExpectedEUAJDate.Value;
                }
                if (((model.ExpectedPCOGDate != null) 
                            && model.ExpectedPCOGDate.HasValue)) {
                    result.ExpectedPCOGDate = model.ExpectedPCOGDate.Value;
                }
                if (((model.ExpectedPSOGDate != null) 
                            && model.ExpectedPSOGDate.HasValue)) {
                    result.ExpectedPSOGDate = model.ExpectedPSOGDate.Value;
                }
                if (((model.ExpectedPVOGDate != null) 
                            && model.ExpectedPVOGDate.HasValue)) {
                    result.ExpectedPVOGDate = model.ExpectedPVOGDate.Value;
                }
                // Unlike InternalUID, Id is guarded. A model without an Id leaves the contract's
                // Id as constructed.
                if (((model.Id != null) 
                            && model.Id.HasValue)) {
                    // Id is read through two Value levels, with only the outer HasValue tested.
                    result.Id = model.Id.Value.Value;
                }
                // VersionNumber is copied only when present. A model that holds none sends the
                // contract's constructed value in its place.
                if (((model.VersionNumber != null) 
                            && model.VersionNumber.HasValue)) {
                    // VersionNumber is unwrapped twice in the same way as Id.
                    result.VersionNumber = model.VersionNumber.Value.Value;
                }
            }
            // Callers must handle a null result, which comes back only when the model was null. In
            // every other case a new contract is returned and the model is not altered.
            return result;
        }
    }
}
