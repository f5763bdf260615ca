/*
 * Maps a RequestExternalIntegrationDataDataContract onto a RequestExternalIntegrationDataModel,
 * creating the model when none is passed in and otherwise filling the given instance. Each model
 * field is a wrapper with Value and OriginalValue, and every field that gets copied has both set
 * to the same incoming value, so it starts with no difference between its current and original
 * state. Fields whose contract value is null are skipped and keep whatever the model already held.
 * Two nested parts go through other Transform overloads of this partial class, and
 * ModelAdapterHelper runs last, after every field is filled. A null contract makes the whole call
 * pass the model argument straight back.
 */
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Services.Community.Contracts.Tendering.Generated;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    public static partial class TenderingModelsAdapter
    {
        /// <summary>
        /// Returns the model it filled. That is the passed-in instance when one is given, a new one
        /// when model is null and dc is not, and the unchanged argument when dc is null. Callers
        /// must use the return value, because a new instance created for a null model can only be
        /// reached through it. For example, Transform(null, null) returns null, Transform(null, dc)
        /// returns a fresh filled model, and Transform(existing, dc) returns existing after
        /// updating it in place.
        /// </summary>
        public static RequestExternalIntegrationDataModel Transform(RequestExternalIntegrationDataModel model, RequestExternalIntegrationDataDataContract dc)
        {
            // Object creation, every field copy and the helper call all happen only inside this
            // guard. With no contract there is nothing to read, so the model passes through
            // untouched.
            if (dc != null)
            {
                 if (model == null)
                 {
                     // Only the outer model object is created here. The field wrappers such as Id
                     // and ClassificationOptions are then used directly, so whether they exist
                     // depends on how the model type is constructed. A wrapper left null would
                     // throw a NullReferenceException on its first access below.
                     model = new RequestExternalIntegrationDataModel();
                 }
                // InternalUID and Id are copied without a null or HasValue check, so they always
                // overwrite the model, unlike the conditional fields that follow.
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // Setting OriginalValue right after Value makes the freshly loaded Id its own
                // baseline. Every field below repeats this two-step pattern, and the order matters
                // because OriginalValue is read back from the wrapper's Value rather than from dc.
                model.Id.OriginalValue = model.Id.Value;
                // ClassificationOptions is a nested object, so it is not assigned from the
                // contract directly. Instead another Transform overload is called, with the
                // model's current value as the target and the nested contract as the source, and
                // its return value is stored. The baseline is then taken from that result, so
                // Value and OriginalValue both refer to what the overload returned.
                if (dc.ClassificationOptions != null) { model.ClassificationOptions.Value = Transform(model.ClassificationOptions.Value, dc.ClassificationOptions); model.ClassificationOptions.OriginalValue = model.ClassificationOptions.Value; }
                // AdmissionCriteria takes the same nested path as ClassificationOptions. When
                // dc.AdmissionCriteria is null, neither the overload nor the baseline update runs,
                // so the model keeps its earlier nested value.
                if (dc.AdmissionCriteria != null) { model.AdmissionCriteria.Value = Transform(model.AdmissionCriteria.Value, dc.AdmissionCriteria); model.AdmissionCriteria.OriginalValue = model.AdmissionCriteria.Value; }
                // From here on, values are assigned straight from the contract. Properties tested
                // with != null are compared to null, while properties tested with HasValue are
                // Nullable value properties. For a Nullable the two tests mean the same thing, so
                // the choice between them follows only the property's type.
                if (dc.PersonalSituation != null) { model.PersonalSituation.Value = dc.PersonalSituation; model.PersonalSituation.OriginalValue = model.PersonalSituation.Value; }
                // A missing value never clears the model. If dc.OperatingYears is null, the
                // existing Value and OriginalValue stay as they were; if it is 5, both become 5.
                // The contract therefore cannot erase a field by sending null, and the same holds
                // for every guarded field below.
                if (dc.OperatingYears.HasValue) { model.OperatingYears.Value = dc.OperatingYears; model.OperatingYears.OriginalValue = model.OperatingYears.Value; }
                // The Nullable itself is assigned, so the wrapper holds the nullable form. With
                // dc.Employees set to 12, Value and OriginalValue both read 12.
                if (dc.Employees.HasValue) { model.Employees.Value = dc.Employees; model.Employees.OriginalValue = model.Employees.Value; }
                if (dc.SolvencyRequired != null) { model.SolvencyRequired.Value = dc.SolvencyRequired; model.SolvencyRequired.OriginalValue = model.SolvencyRequired.Value; }
                if (dc.ContactPerson != null) { model.ContactPerson.Value = dc.ContactPerson; model.ContactPerson.OriginalValue = model.ContactPerson.Value; }
                if (dc.JointProcurement.HasValue) { model.JointProcurement.Value = dc.JointProcurement; model.JointProcurement.OriginalValue = model.JointProcurement.Value; }
                if (dc.NationalProcurementLaw != null) { model.NationalProcurementLaw.Value = dc.NationalProcurementLaw; model.NationalProcurementLaw.OriginalValue = model.NationalProcurementLaw.Value; }
                if (dc.AwardedByCentralPurchasingBody.HasValue) { model.AwardedByCentralPurchasingBody.Value = dc.AwardedByCentralPurchasingBody; model.AwardedByCentralPurchasingBody.OriginalValue = model.AwardedByCentralPurchasingBody.Value; }
                if (dc.SubjectToRenewal.HasValue) { model.SubjectToRenewal.Value = dc.SubjectToRenewal; model.SubjectToRenewal.OriginalValue = model.SubjectToRenewal.Value; }
                if (dc.DescriptionRenewal != null) { model.DescriptionRenewal.Value = dc.DescriptionRenewal; model.DescriptionRenewal.OriginalValue = model.DescriptionRenewal.Value; }
                // The four Envisaged fields are guarded independently. A contract that sets only
                // EnvisagedMaximumNumber updates that one field and leaves any earlier flag, count
                // or minimum in the model as it was. This method does not compare the minimum with
                // the maximum.
                if (dc.EnvisagedOperators.HasValue) { model.EnvisagedOperators.Value = dc.EnvisagedOperators; model.EnvisagedOperators.OriginalValue = model.EnvisagedOperators.Value; }
                if (dc.EnvisagedNumberOfOperators.HasValue) { model.EnvisagedNumberOfOperators.Value = dc.EnvisagedNumberOfOperators; model.EnvisagedNumberOfOperators.OriginalValue = model.EnvisagedNumberOfOperators.Value; }
                if (dc.EnvisagedMinimumNumber.HasValue) { model.EnvisagedMinimumNumber.Value = dc.EnvisagedMinimumNumber; model.EnvisagedMinimumNumber.OriginalValue = model.EnvisagedMinimumNumber.Value; }
                if (dc.EnvisagedMaximumNumber.HasValue) { model.EnvisagedMaximumNumber.Value = dc.EnvisagedMaximumNumber; model.EnvisagedMaximumNumber.OriginalValue = model.EnvisagedMaximumNumber.Value; }
                if (dc.ObjectiveCriteriaForCandidates != null) { model.ObjectiveCriteriaForCandidates.Value = dc.ObjectiveCriteriaForCandidates; model.ObjectiveCriteriaForCandidates.OriginalValue = model.ObjectiveCriteriaForCandidates.Value; }
                // OptionsAvailable and OptionsDescription are copied separately, so the
                // description can arrive without the flag or the flag without the description. The
                // method copies whatever combination the contract carries.
                if (dc.OptionsAvailable.HasValue) { model.OptionsAvailable.Value = dc.OptionsAvailable; model.OptionsAvailable.OriginalValue = model.OptionsAvailable.Value; }
                if (dc.OptionsDescription != null) { model.OptionsDescription.Value = dc.OptionsDescription; model.OptionsDescription.OriginalValue = model.OptionsDescription.Value; }
                if (dc.TendersInCatalog.HasValue) { model.TendersInCatalog.Value = dc.TendersInCatalog; model.TendersInCatalog.OriginalValue = model.TendersInCatalog.Value; }
                if (dc.ProcurementRelatedToProject.HasValue) { model.ProcurementRelatedToProject.Value = dc.ProcurementRelatedToProject; model.ProcurementRelatedToProject.OriginalValue = model.ProcurementRelatedToProject.Value; }
                if (dc.ProjectIdentification != null) { model.ProjectIdentification.Value = dc.ProjectIdentification; model.ProjectIdentification.OriginalValue = model.ProjectIdentification.Value; }
                if (dc.OtherFunds.HasValue) { model.OtherFunds.Value = dc.OtherFunds; model.OtherFunds.OriginalValue = model.OtherFunds.Value; }
                if (dc.PriceRevisionFormula != null) { model.PriceRevisionFormula.Value = dc.PriceRevisionFormula; model.PriceRevisionFormula.OriginalValue = model.PriceRevisionFormula.Value; }
                if (dc.SuitableToPersueConditionDescription != null) { model.SuitableToPersueConditionDescription.Value = dc.SuitableToPersueConditionDescription; model.SuitableToPersueConditionDescription.OriginalValue = model.SuitableToPersueConditionDescription.Value; }
                // Each flag-and-description pair in the selection criteria fields works the same
                // way. Each member is tested only on its own contract value.
                if (dc.EconomicAndFinancialSelectionCriteria.HasValue) { model.EconomicAndFinancialSelectionCriteria.Value = dc.EconomicAndFinancialSelectionCriteria; model.EconomicAndFinancialSelectionCriteria.OriginalValue = model.EconomicAndFinancialSelectionCriteria.Value; }
                if (dc.EconomicAndFinancialSelectionCriteriaDescription != null) { model.EconomicAndFinancialSelectionCriteriaDescription.Value = dc.EconomicAndFinancialSelectionCriteriaDescription; model.EconomicAndFinancialSelectionCriteriaDescription.OriginalValue = model.EconomicAndFinancialSelectionCriteriaDescription.Value; }
                if (dc.MinimumLevelOfEconomic != null) { model.MinimumLevelOfEconomic.Value = dc.MinimumLevelOfEconomic; model.MinimumLevelOfEconomic.OriginalValue = model.MinimumLevelOfEconomic.Value; }
                if (dc.SelectionCriteriaInProcurement.HasValue) { model.SelectionCriteriaInProcurement.Value = dc.SelectionCriteriaInProcurement; model.SelectionCriteriaInProcurement.OriginalValue = model.SelectionCriteriaInProcurement.Value; }
                if (dc.SelectionCriteriaDescription != null) { model.SelectionCriteriaDescription.Value = dc.SelectionCriteriaDescription; model.SelectionCriteriaDescription.OriginalValue = model.SelectionCriteriaDescription.Value; }
                if (dc.MinimumLevelStandartRequired != null) { model.MinimumLevelStandartRequired.Value = dc.MinimumLevelStandartRequired; model.MinimumLevelStandartRequired.OriginalValue = model.MinimumLevelStandartRequired.Value; }
                if (dc.ReservedToSocialIntegration.HasValue) { model.ReservedToSocialIntegration.Value = dc.ReservedToSocialIntegration; model.ReservedToSocialIntegration.OriginalValue = model.ReservedToSocialIntegration.Value; }
                if (dc.RestrictedFrameworkOfShelteredProgrammes.HasValue) { model.RestrictedFrameworkOfShelteredProgrammes.Value = dc.RestrictedFrameworkOfShelteredProgrammes; model.RestrictedFrameworkOfShelteredProgrammes.OriginalValue = model.RestrictedFrameworkOfShelteredProgrammes.Value; }
                if (dc.ExecutionReservedToProfession.HasValue) { model.ExecutionReservedToProfession.Value = dc.ExecutionReservedToProfession; model.ExecutionReservedToProfession.OriginalValue = model.ExecutionReservedToProfession.Value; }
                if (dc.ReferenceToRelevantLaw != null) { model.ReferenceToRelevantLaw.Value = dc.ReferenceToRelevantLaw; model.ReferenceToRelevantLaw.OriginalValue = model.ReferenceToRelevantLaw.Value; }
                if (dc.ContractPerformanceConditions != null) { model.ContractPerformanceConditions.Value = dc.ContractPerformanceConditions; model.ContractPerformanceConditions.OriginalValue = model.ContractPerformanceConditions.Value; }
                if (dc.IndicateProfessionalQualificationsOfStaff.HasValue) { model.IndicateProfessionalQualificationsOfStaff.Value = dc.IndicateProfessionalQualificationsOfStaff; model.IndicateProfessionalQualificationsOfStaff.OriginalValue = model.IndicateProfessionalQualificationsOfStaff.Value; }
                if (dc.RecourseToStagedProcedure.HasValue) { model.RecourseToStagedProcedure.Value = dc.RecourseToStagedProcedure; model.RecourseToStagedProcedure.OriginalValue = model.RecourseToStagedProcedure.Value; }
                if (dc.RightToAwardWithoutNegotiations.HasValue) { model.RightToAwardWithoutNegotiations.Value = dc.RightToAwardWithoutNegotiations; model.RightToAwardWithoutNegotiations.OriginalValue = model.RightToAwardWithoutNegotiations.Value; }
                // CriteriaEvaluation is assigned directly, with no nested Transform call, unlike
                // ClassificationOptions and AdmissionCriteria, so no per-member mapping happens
                // for it.
                if (dc.CriteriaEvaluation != null) { model.CriteriaEvaluation.Value = dc.CriteriaEvaluation; model.CriteriaEvaluation.OriginalValue = model.CriteriaEvaluation.Value; }
                if (dc.NoticeNumberOJ != null) { model.NoticeNumberOJ.Value = dc.NoticeNumberOJ; model.NoticeNumberOJ.OriginalValue = model.NoticeNumberOJ.Value; }
                if (dc.IsRecurrentProcurement.HasValue) { model.IsRecurrentProcurement.Value = dc.IsRecurrentProcurement; model.IsRecurrentProcurement.OriginalValue = model.IsRecurrentProcurement.Value; }
                if (dc.EstimatedTimingNoticesPublished != null) { model.EstimatedTimingNoticesPublished.Value = dc.EstimatedTimingNoticesPublished; model.EstimatedTimingNoticesPublished.OriginalValue = model.EstimatedTimingNoticesPublished.Value; }
                if (dc.UseElectronicOrdering.HasValue) { model.UseElectronicOrdering.Value = dc.UseElectronicOrdering; model.UseElectronicOrdering.OriginalValue = model.UseElectronicOrdering.Value; }
                if (dc.AcceptElectronicInvoicing.HasValue) { model.AcceptElectronicInvoicing.Value = dc.AcceptElectronicInvoicing; model.AcceptElectronicInvoicing.OriginalValue = model.AcceptElectronicInvoicing.Value; }
                if (dc.UseEletronicPayment.HasValue) { model.UseEletronicPayment.Value = dc.UseEletronicPayment; model.UseEletronicPayment.OriginalValue = model.UseEletronicPayment.Value; }
                // The review body, mediation body and review-information groups each copy six
                // contact fields one by one. A partly filled contract updates only the contact
                // fields it carries and leaves the rest of that group as they were in the earlier
                // model.
                if (dc.ReviewBodyName != null) { model.ReviewBodyName.Value = dc.ReviewBodyName; model.ReviewBodyName.OriginalValue = model.ReviewBodyName.Value; }
                if (dc.ReviewBodyLocation != null) { model.ReviewBodyLocation.Value = dc.ReviewBodyLocation; model.ReviewBodyLocation.OriginalValue = model.ReviewBodyLocation.Value; }
                if (dc.ReviewBodyEmailAddress != null) { model.ReviewBodyEmailAddress.Value = dc.ReviewBodyEmailAddress; model.ReviewBodyEmailAddress.OriginalValue = model.ReviewBodyEmailAddress.Value; }
                if (dc.ReviewBodyPhoneNumber != null) { model.ReviewBodyPhoneNumber.Value = dc.ReviewBodyPhoneNumber; model.ReviewBodyPhoneNumber.OriginalValue = model.ReviewBodyPhoneNumber.Value; }
                if (dc.ReviewBodyFaxNumber != null) { model.ReviewBodyFaxNumber.Value = dc.ReviewBodyFaxNumber; model.ReviewBodyFaxNumber.OriginalValue = model.ReviewBodyFaxNumber.Value; }
                if (dc.ReviewBodyInternetAddressUrl != null) { model.ReviewBodyInternetAddressUrl.Value = dc.ReviewBodyInternetAddressUrl; model.ReviewBodyInternetAddressUrl.OriginalValue = model.ReviewBodyInternetAddressUrl.Value; }
                if (dc.BodyResponsibleForProcedureNameMediation != null) { model.BodyResponsibleForProcedureNameMediation.Value = dc.BodyResponsibleForProcedureNameMediation; model.BodyResponsibleForProcedureNameMediation.OriginalValue = model.BodyResponsibleForProcedureNameMediation.Value; }
                if (dc.BodyResponsibleLocation != null) { model.BodyResponsibleLocation.Value = dc.BodyResponsibleLocation; model.BodyResponsibleLocation.OriginalValue = model.BodyResponsibleLocation.Value; }
                if (dc.BodyResponsibleEmailAddress != null) { model.BodyResponsibleEmailAddress.Value = dc.BodyResponsibleEmailAddress; model.BodyResponsibleEmailAddress.OriginalValue = model.BodyResponsibleEmailAddress.Value; }
                if (dc.BodyResponsiblePhoneNumber != null) { model.BodyResponsiblePhoneNumber.Value = dc.BodyResponsiblePhoneNumber; model.BodyResponsiblePhoneNumber.OriginalValue = model.BodyResponsiblePhoneNumber.Value; }
                if (dc.BodyResponsibleFaxNumber != null) { model.BodyResponsibleFaxNumber.Value = dc.BodyResponsibleFaxNumber; model.BodyResponsibleFaxNumber.OriginalValue = model.BodyResponsibleFaxNumber.Value; }
                if (dc.BodyResponsibleInternetAddressUrl != null) { model.BodyResponsibleInternetAddressUrl.Value = dc.BodyResponsibleInternetAddressUrl; model.BodyResponsibleInternetAddressUrl.OriginalValue = model.BodyResponsibleInternetAddressUrl.Value; }
                if (dc.ServiceInformationReviewName != null) { model.ServiceInformationReviewName.Value = dc.ServiceInformationReviewName; model.ServiceInformationReviewName.OriginalValue = model.ServiceInformationReviewName.Value; }
                if (dc.ServiceInformationReviewLocation != null) { model.ServiceInformationReviewLocation.Value = dc.ServiceInformationReviewLocation; model.ServiceInformationReviewLocation.OriginalValue = model.ServiceInformationReviewLocation.Value; }
                if (dc.ServiceInformationReviewEmailAddress != null) { model.ServiceInformationReviewEmailAddress.Value = dc.ServiceInformationReviewEmailAddress; model.ServiceInformationReviewEmailAddress.OriginalValue = model.ServiceInformationReviewEmailAddress.Value; }
                if (dc.ServiceInformationReviewPhoneNumber != null) { model.ServiceInformationReviewPhoneNumber.Value = dc.ServiceInformationReviewPhoneNumber; model.ServiceInformationReviewPhoneNumber.OriginalValue = model.ServiceInformationReviewPhoneNumber.Value; }
                if (dc.ServiceInformationReviewFaxNumber != null) { model.ServiceInformationReviewFaxNumber.Value = dc.ServiceInformationReviewFaxNumber; model.ServiceInformationReviewFaxNumber.OriginalValue = model.ServiceInformationReviewFaxNumber.Value; }
                if (dc.ServiceInformationReviewInternetAddressUrl != null) { model.ServiceInformationReviewInternetAddressUrl.Value = dc.ServiceInformationReviewInternetAddressUrl; model.ServiceInformationReviewInternetAddressUrl.OriginalValue = model.ServiceInformationReviewInternetAddressUrl.Value; }
                if (dc.PrecideDeadLineForReview != null) { model.PrecideDeadLineForReview.Value = dc.PrecideDeadLineForReview; model.PrecideDeadLineForReview.OriginalValue = model.PrecideDeadLineForReview.Value; }
                // Each Publish flag is a separate Nullable, so any mix of them can be set in one
                // call. With only PublishOJEU set to true, that flag is updated and every other
                // Publish flag keeps its previous model value.
                if (dc.PublishWZDP.HasValue) { model.PublishWZDP.Value = dc.PublishWZDP; model.PublishWZDP.OriginalValue = model.PublishWZDP.Value; }
                if (dc.PublishOJEU.HasValue) { model.PublishOJEU.Value = dc.PublishOJEU; model.PublishOJEU.OriginalValue = model.PublishOJEU.Value; }
                if (dc.PublishAL.HasValue) { model.PublishAL.Value = dc.PublishAL; model.PublishAL.OriginalValue = model.PublishAL.Value; }
                if (dc.PublishWZG.HasValue) { model.PublishWZG.Value = dc.PublishWZG; model.PublishWZG.OriginalValue = model.PublishWZG.Value; }
                if (dc.PublishEBGJ.HasValue) { model.PublishEBGJ.Value = dc.PublishEBGJ; model.PublishEBGJ.OriginalValue = model.PublishEBGJ.Value; }
                if (dc.PublishEBGG.HasValue) { model.PublishEBGG.Value = dc.PublishEBGG; model.PublishEBGG.OriginalValue = model.PublishEBGG.Value; }
                if (dc.PublishELAJ.HasValue) { model.PublishELAJ.Value = dc.PublishELAJ; model.PublishELAJ.OriginalValue = model.PublishELAJ.Value; }
                if (dc.PublishELAG.HasValue) { model.PublishELAG.Value = dc.PublishELAG; model.PublishELAG.OriginalValue = model.PublishELAG.Value; }
                if (dc.PublishEUAJ.HasValue) { model.PublishEUAJ.Value = dc.PublishEUAJ; model.PublishEUAJ.OriginalValue = model.PublishEUAJ.Value; }
                if (dc.PublishEUAG.HasValue) { model.PublishEUAG.Value = dc.PublishEUAG; model.PublishEUAG.OriginalValue = model.PublishEUAG.Value; }
                if (dc.PublishPCOG.HasValue) { model.PublishPCOG.Value = dc.PublishPCOG; model.PublishPCOG.OriginalValue = model.PublishPCOG.Value; }
                if (dc.PublishPSOG.HasValue) { model.PublishPSOG.Value = dc.PublishPSOG; model.PublishPSOG.OriginalValue = model.PublishPSOG.Value; }
                if (dc.PublishPVOG.HasValue) { model.PublishPVOG.Value = dc.PublishPVOG; model.PublishPVOG.OriginalValue = model.PublishPVOG.Value; }
                if (dc.PublishBB.HasValue) { model.PublishBB.Value = dc.PublishBB; model.PublishBB.OriginalValue = model.PublishBB.Value; }
                if (dc.PublishOther.HasValue) { model.PublishOther.Value = dc.PublishOther; model.PublishOther.OriginalValue = model.PublishOther.Value; }
                // The two mail fields are checked independently of PublishOther, so they are
                // copied even when that flag is absent or false.
                if (dc.PublishOtherMail01 != null) { model.PublishOtherMail01.Value = dc.PublishOtherMail01; model.PublishOtherMail01.OriginalValue = model.PublishOtherMail01.Value; }
                if (dc.PublishOtherMail02 != null) { model.PublishOtherMail02.Value = dc.PublishOtherMail02; model.PublishOtherMail02.OriginalValue = model.PublishOtherMail02.Value; }
                // PrintLogo, PrintFrame and WhatToPrint are plain value copies with the same
                // HasValue guard. The method does not interpret WhatToPrint; it only carries the
                // value across.
                if (dc.PrintLogo.HasValue) { model.PrintLogo.Value = dc.PrintLogo; model.PrintLogo.OriginalValue = model.PrintLogo.Value; }
                if (dc.PrintFrame.HasValue) { model.PrintFrame.Value = dc.PrintFrame; model.PrintFrame.OriginalValue = model.PrintFrame.Value; }
                if (dc.WhatToPrint.HasValue) { model.WhatToPrint.Value = dc.WhatToPrint; model.WhatToPrint.OriginalValue = model.WhatToPrint.Value; }
                // Each Expected date is copied only when it has a value, and no date is checked
                // against its Publish flag, so a date can be present for a channel whose flag is
                // unset. Not every Publish flag has a matching date here: PublishWZDP,
                // PublishEBGG, PublishELAG, PublishEUAG, PublishBB and PublishOther have none in
                // this method.
                if (dc.ExpectedOJEUDate.HasValue) { model.ExpectedOJEUDate.Value = dc.ExpectedOJEUDate; model.ExpectedOJEUDate.OriginalValue = model.ExpectedOJEUDate.Value; }
                if (dc.ExpectedALDate.HasValue) { model.ExpectedALDate.Value = dc.ExpectedALDate; model.ExpectedALDate.OriginalValue = model.ExpectedALDate.Value; }
                if (dc.ExpectedWZGDate.HasValue) { model.ExpectedWZGDate.Value = dc.ExpectedWZGDate; model.ExpectedWZGDate.OriginalValue = model.ExpectedWZGDate.Value; }
                if (dc.ExpectedEBGJDate.HasValue) { model.ExpectedEBGJDate.Value = dc.ExpectedEBGJDate; model.ExpectedEBGJDate.OriginalValue = model.ExpectedEBGJDate.Value; }
                if (dc.ExpectedELAJDate.HasValue) { model.ExpectedELAJDate.Value = dc.ExpectedELAJDate; model.ExpectedELAJDate.OriginalValue = model.ExpectedELAJDate.Value; }
                if (dc.ExpectedEUAJDate.HasValue) { model.ExpectedEUAJDate.Value = dc.ExpectedEUAJDate; model.ExpectedEUAJDate.OriginalValue = model.ExpectedEUAJDate.Value; }
                if (dc.ExpectedPCOGDate.HasValue) { model.ExpectedPCOGDate.Value = dc.ExpectedPCOGDate; model.ExpectedPCOGDate.OriginalValue = model.ExpectedPCOGDate.Value; }
                if (dc.ExpectedPSOGDate.HasValue) { model.ExpectedPSOGDate.Value = dc.ExpectedPSOGDate; model.ExpectedPSOGDate.OriginalValue = model.ExpectedPSOGDate.Value; }
                if (dc.ExpectedPVOGDate.HasValue) { model.ExpectedPVOGDate.Value = dc.ExpectedPVOGDate; model.ExpectedPVOGDate.OriginalValue = model.ExpectedPVOGDate.Value; }
                // The helper call comes after every field copy and inside the dc guard. It
                // therefore runs only when a contract was given, and it receives the fully filled
                // model together with the source contract.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }
            // Both paths reach this line. When dc was null, this is the original argument, which
            // may itself be null.
            return model;
        }
    }
}
