/*
 * Builds the create contract for external integration data from a tendering form model by copying
 * it member by member. TransformToCreate returns null for a null model. Otherwise it makes a new
 * contract, copies InternalUID directly, and passes the two list members to the adapter's
 * TransformToCUDList. Every later member is written only when the model reports a value, so absent
 * members keep whatever the freshly constructed contract holds. The method keeps no state between
 * calls and only reads its argument.
 */
using AlneDex.Services.Community.Contracts.RI;
using AlneDex.Services.Community.Contracts.Purchase;
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.DynamicTree;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.Services.Community.Contracts.Base;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    public static partial class TenderingModelsAdapter
    {
        /// <summary>
        /// Returns null only when the model is null, so callers must handle a null contract.
        /// Otherwise it returns a new contract on every call. The mapping is hand-written: a member
        /// added to the contract is not filled unless a block for it is added here.
        /// </summary>
        public static RequestExternalIntegrationDataCreateDataContract TransformToCreate(RequestExternalIntegrationDataModel model)
        {
            // Starting at null lets a null model fall straight through to the return without
            // building anything.
            RequestExternalIntegrationDataCreateDataContract result = null;
            if (model != null)
            {
                // Later blocks assign only when a value is present. Anything they skip stays as
                // this constructor leaves it, so the constructor's defaults are what the service
                // receives for absent members.
                result = new RequestExternalIntegrationDataCreateDataContract();
                if (model != null)
                {
                    // InternalUID has no HasValue test, unlike the members below. Whatever the
                    // model holds, filled or not, lands on the contract.
                    result.InternalUID = model.InternalUID;
                }
                // The two list members are converted through TransformToCUDList rather than
                // assigned. A null list leaves the contract's list as constructed. An empty but
                // non-null list still goes through the converter, so null and empty lists can
                // produce different contracts.
                if (model.ClassificationOptions != null)
                {
                    result.ClassificationOptions = TransformToCUDList(model.ClassificationOptions);
                }
                if (model.AdmissionCriteria != null)
                {
                    result.AdmissionCriteria = TransformToCUDList(model.AdmissionCriteria);
                }
                // From here on every member follows one pattern. A member is written only when the
                // model member is non-null and reports HasValue, and then its Value is assigned.
                // The && short-circuit means HasValue is read only after the null test passes. For
                // example, a PersonalSituation whose HasValue is false skips the block and keeps
                // the constructed value, while one holding a value has that value copied.
                if (model.PersonalSituation != null && model.PersonalSituation.HasValue)
                {
                    result.PersonalSituation = model.PersonalSituation.Value;
                }
                // Each single .Value assignment compiles because the contract member takes the
                // model member's inner value type directly. Changing the type of either side means
                // changing the matching line here.
                if (model.OperatingYears != null && model.OperatingYears.HasValue)
                {
                    result.OperatingYears = model.OperatingYears.Value;
                }
                if (model.Employees != null && model.Employees.HasValue)
                {
                    result.Employees = model.Employees.Value;
                }
                // The test is on HasValue, not on the value itself. A present value that is false,
                // zero or empty is still copied, which is what separates an answer given as "no"
                // from an unanswered one.
                if (model.SolvencyRequired != null && model.SolvencyRequired.HasValue)
                {
                    result.SolvencyRequired = model.SolvencyRequired.Value;
                }
                if (model.ContactPerson != null && model.ContactPerson.HasValue)
                {
                    result.ContactPerson = model.ContactPerson.Value;
                }
                // Each flag has its own test, so any mix of present and absent flags reaches the
                // contract unchanged. For example, JointProcurement set and NationalProcurementLaw
                // absent writes only the first.
                if (model.JointProcurement != null && model.JointProcurement.HasValue)
                {
                    result.JointProcurement = model.JointProcurement.Value;
                }
                if (model.NationalProcurementLaw != null && model.NationalProcurementLaw.HasValue)
                {
                    result.NationalProcurementLaw = model.NationalProcurementLaw.Value;
                }
                if (model.AwardedByCentralPurchasingBody != null && model.AwardedByCentralPurchasingBody.HasValue)
                {
                    result.AwardedByCentralPurchasingBody = model.AwardedByCentralPurchasingBody.Value;
                }
                // The renewal flag and its description are tested separately. A description is
                // copied even when SubjectToRenewal has no value, and the reverse also holds,
                // because nothing here ties paired members together.
                if (model.SubjectToRenewal != null && model.SubjectToRenewal.HasValue)
                {
                    result.SubjectToRenewal = model.SubjectToRenewal.Value;
                }
                if (model.DescriptionRenewal != null && model.DescriptionRenewal.HasValue)
                {
                    result.DescriptionRenewal = model.DescriptionRenewal.Value;
                }
                if (model.EnvisagedOperators != null && model.EnvisagedOperators.HasValue)
                {
                    // EnvisagedOperators is unwrapped twice. The outer Value has its own Value
                    // member, and the contract takes that inner value. The outer HasValue test is
                    // the only condition before both reads.
                    result.EnvisagedOperators = model.EnvisagedOperators.Value.Value;
                }
                // The number, minimum and maximum each have their own condition, so the contract
                // can receive any subset of the three. For example, a model with only
                // EnvisagedMaximumNumber set yields a contract where only that member is written
                // here.
                if (model.EnvisagedNumberOfOperators != null && model.EnvisagedNumberOfOperators.HasValue)
                {
                    result.EnvisagedNumberOfOperators = model.EnvisagedNumberOfOperators.Value;
                }
                if (model.EnvisagedMinimumNumber != null && model.EnvisagedMinimumNumber.HasValue)
                {
                    result.EnvisagedMinimumNumber = model.EnvisagedMinimumNumber.Value;
                }
                if (model.EnvisagedMaximumNumber != null && model.EnvisagedMaximumNumber.HasValue)
                {
                    result.EnvisagedMaximumNumber = model.EnvisagedMaximumNumber.Value;
                }
                // The value is copied as held. No trimming, validation or conversion happens in
                // this method, so any checks on content belong to the model binding or the
                // service.
                if (model.ObjectiveCriteriaForCandidates != null && model.ObjectiveCriteriaForCandidates.HasValue)
                {
                    result.ObjectiveCriteriaForCandidates = model.ObjectiveCriteriaForCandidates.Value;
                }
                // OptionsAvailable and OptionsDescription are copied independently, in the same
                // way as the renewal pair above.
                if (model.OptionsAvailable != null && model.OptionsAvailable.HasValue)
                {
                    result.OptionsAvailable = model.OptionsAvailable.Value;
                }
                if (model.OptionsDescription != null && model.OptionsDescription.HasValue)
                {
                    result.OptionsDescription = model.OptionsDescription.Value;
                }
                if (model.TendersInCatalog != null && model.TendersInCatalog.HasValue)
                {
                    result.TendersInCatalog = model.TendersInCatalog.Value;
                }
                // ProcurementRelatedToProject and ProjectIdentification are also independent. An
                // identification present without the flag is still copied.
                if (model.ProcurementRelatedToProject != null && model.ProcurementRelatedToProject.HasValue)
                {
                    result.ProcurementRelatedToProject = model.ProcurementRelatedToProject.Value;
                }
                if (model.ProjectIdentification != null && model.ProjectIdentification.HasValue)
                {
                    result.ProjectIdentification = model.ProjectIdentification.Value;
                }
                if (model.OtherFunds != null && model.OtherFunds.HasValue)
                {
                    // OtherFunds is unwrapped twice like EnvisagedOperators, and the contract
                    // takes the inner value.
                    result.OtherFunds = model.OtherFunds.Value.Value;
                }
                if (model.PriceRevisionFormula != null && model.PriceRevisionFormula.HasValue)
                {
                    result.PriceRevisionFormula = model.PriceRevisionFormula.Value;
                }
                if (model.SuitableToPersueConditionDescription != null && model.SuitableToPersueConditionDescription.HasValue)
                {
                    result.SuitableToPersueConditionDescription = model.SuitableToPersueConditionDescription.Value;
                }
                // The selection criteria members and their descriptions each have their own test.
                // A description reaches the contract whether or not its criteria member holds a
                // value.
                if (model.EconomicAndFinancialSelectionCriteria != null && model.EconomicAndFinancialSelectionCriteria.HasValue)
                {
                    result.EconomicAndFinancialSelectionCriteria = model.EconomicAndFinancialSelectionCriteria.Value;
                }
                if (model.EconomicAndFinancialSelectionCriteriaDescription != null && model.EconomicAndFinancialSelectionCriteriaDescription.HasValue)
                {
                    result.EconomicAndFinancialSelectionCriteriaDescription = model.EconomicAndFinancialSelectionCriteriaDescription.Value;
                }
                if (model.MinimumLevelOfEconomic != null && model.MinimumLevelOfEconomic.HasValue)
                {
                    result.MinimumLevelOfEconomic = model.MinimumLevelOfEconomic.Value;
                }
                if (model.SelectionCriteriaInProcurement != null && model.SelectionCriteriaInProcurement.HasValue)
                {
                    result.SelectionCriteriaInProcurement = model.SelectionCriteriaInProcurement.Value;
                }
                if (model.SelectionCriteriaDescription != null && model.SelectionCriteriaDescription.HasValue)
                {
                    result.SelectionCriteriaDescription = model.SelectionCriteriaDescription.Value;
                }
                if (model.MinimumLevelStandartRequired != null && model.MinimumLevelStandartRequired.HasValue)
                {
                    result.MinimumLevelStandartRequired = model.MinimumLevelStandartRequired.Value;
                }
                // The reservation members are each copied on their own condition. Setting one does
                // not clear or imply any other on the contract.
                if (model.ReservedToSocialIntegration != null && model.ReservedToSocialIntegration.HasValue)
                {
                    result.ReservedToSocialIntegration = model.ReservedToSocialIntegration.Value;
                }
                if (model.RestrictedFrameworkOfShelteredProgrammes != null && model.RestrictedFrameworkOfShelteredProgrammes.HasValue)
                {
                    result.RestrictedFrameworkOfShelteredProgrammes = model.RestrictedFrameworkOfShelteredProgrammes.Value;
                }
                if (model.ExecutionReservedToProfession != null && model.ExecutionReservedToProfession.HasValue)
                {
                    result.ExecutionReservedToProfession = model.ExecutionReservedToProfession.Value;
                }
                if (model.ReferenceToRelevantLaw != null && model.ReferenceToRelevantLaw.HasValue)
                {
                    result.ReferenceToRelevantLaw = model.ReferenceToRelevantLaw.Value;
                }
                if (model.ContractPerformanceConditions != null && model.ContractPerformanceConditions.HasValue)
                {
                    result.ContractPerformanceConditions = model.ContractPerformanceConditions.Value;
                }
                if (model.IndicateProfessionalQualificationsOfStaff != null && model.IndicateProfessionalQualificationsOfStaff.HasValue)
                {
                    result.IndicateProfessionalQualificationsOfStaff = model.IndicateProfessionalQualificationsOfStaff.Value;
                }
                // The procedure flags are copied one at a time, so their order here has no bearing
                // on the result. Each block reads and writes only its own same-named member.
                if (model.RecourseToStagedProcedure != null && model.RecourseToStagedProcedure.HasValue)
                {
                    result.RecourseToStagedProcedure = model.RecourseToStagedProcedure.Value;
                }
                if (model.RightToAwardWithoutNegotiations != null && model.RightToAwardWithoutNegotiations.HasValue)
                {
                    result.RightToAwardWithoutNegotiations = model.RightToAwardWithoutNegotiations.Value;
                }
                if (model.CriteriaEvaluation != null && model.CriteriaEvaluation.HasValue)
                {
                    result.CriteriaEvaluation = model.CriteriaEvaluation.Value;
                }
                // NoticeNumberOJ is copied without formatting or parsing, so it reaches the
                // contract in exactly the form the model holds.
                if (model.NoticeNumberOJ != null && model.NoticeNumberOJ.HasValue)
                {
                    result.NoticeNumberOJ = model.NoticeNumberOJ.Value;
                }
                if (model.IsRecurrentProcurement != null && model.IsRecurrentProcurement.HasValue)
                {
                    result.IsRecurrentProcurement = model.IsRecurrentProcurement.Value;
                }
                if (model.EstimatedTimingNoticesPublished != null && model.EstimatedTimingNoticesPublished.HasValue)
                {
                    result.EstimatedTimingNoticesPublished = model.EstimatedTimingNoticesPublished.Value;
                }
                // The ordering, invoicing and payment flags are three independent answers. Any
                // combination of present and absent values passes through as it is.
                if (model.UseElectronicOrdering != null && model.UseElectronicOrdering.HasValue)
                {
                    result.UseElectronicOrdering = model.UseElectronicOrdering.Value;
                }
                if (model.AcceptElectronicInvoicing != null && model.AcceptElectronicInvoicing.HasValue)
                {
                    result.AcceptElectronicInvoicing = model.AcceptElectronicInvoicing.Value;
                }
                if (model.UseEletronicPayment != null && model.UseEletronicPayment.HasValue)
                {
                    result.UseEletronicPayment = model.UseEletronicPayment.Value;
                }
                // The review body contact group (name, location, email, phone, fax and URL) is
                // copied field by field. A partly filled group reaches the contract partly filled,
                // because each field has its own test.
                if (model.ReviewBodyName != null && model.ReviewBodyName.HasValue)
                {
                    result.ReviewBodyName = model.ReviewBodyName.Value;
                }
                if (model.ReviewBodyLocation != null && model.ReviewBodyLocation.HasValue)
                {
                    result.ReviewBodyLocation = model.ReviewBodyLocation.Value;
                }
                if (model.ReviewBodyEmailAddress != null && model.ReviewBodyEmailAddress.HasValue)
                {
                    result.ReviewBodyEmailAddress = model.ReviewBodyEmailAddress.Value;
                }
                if (model.ReviewBodyPhoneNumber != null && model.ReviewBodyPhoneNumber.HasValue)
                {
                    result.ReviewBodyPhoneNumber = model.ReviewBodyPhoneNumber.Value;
                }
                if (model.ReviewBodyFaxNumber != null && model.ReviewBodyFaxNumber.HasValue)
                {
                    result.ReviewBodyFaxNumber = model.ReviewBodyFaxNumber.Value;
                }
                if (model.ReviewBodyInternetAddressUrl != null && model.ReviewBodyInternetAddressUrl.HasValue)
                {
                    result.ReviewBodyInternetAddressUrl = model.ReviewBodyInternetAddressUrl.Value;
                }
                // The mediation body group follows the same per-field rule. An email without a
                // name, for instance, is still written.
                if (model.BodyResponsibleForProcedureNameMediation != null && model.BodyResponsibleForProcedureNameMediation.HasValue)
                {
                    result.BodyResponsibleForProcedureNameMediation = model.BodyResponsibleForProcedureNameMediation.Value;
                }
                if (model.BodyResponsibleLocation != null && model.BodyResponsibleLocation.HasValue)
                {
                    result.BodyResponsibleLocation = model.BodyResponsibleLocation.Value;
                }
                if (model.BodyResponsibleEmailAddress != null && model.BodyResponsibleEmailAddress.HasValue)
                {
                    result.BodyResponsibleEmailAddress = model.BodyResponsibleEmailAddress.Value;
                }
                if (model.BodyResponsiblePhoneNumber != null && model.BodyResponsiblePhoneNumber.HasValue)
                {
                    result.BodyResponsiblePhoneNumber = model.BodyResponsiblePhoneNumber.Value;
                }
                if (model.BodyResponsibleFaxNumber != null && model.BodyResponsibleFaxNumber.HasValue)
                {
                    result.BodyResponsibleFaxNumber = model.BodyResponsibleFaxNumber.Value;
                }
                if (model.BodyResponsibleInternetAddressUrl != null && model.BodyResponsibleInternetAddressUrl.HasValue)
                {
                    result.BodyResponsibleInternetAddressUrl = model.BodyResponsibleInternetAddressUrl.Value;
                }
                // The review information service group is copied the same way. Nothing checks that
                // the group is complete before writing it.
                if (model.ServiceInformationReviewName != null && model.ServiceInformationReviewName.HasValue)
                {
                    result.ServiceInformationReviewName = model.ServiceInformationReviewName.Value;
                }
                if (model.ServiceInformationReviewLocation != null && model.ServiceInformationReviewLocation.HasValue)
                {
                    result.ServiceInformationReviewLocation = model.ServiceInformationReviewLocation.Value;
                }
                if (model.ServiceInformationReviewEmailAddress != null && model.ServiceInformationReviewEmailAddress.HasValue)
                {
                    result.ServiceInformationReviewEmailAddress = model.ServiceInformationReviewEmailAddress.Value;
                }
                if (model.ServiceInformationReviewPhoneNumber != null && model.ServiceInformationReviewPhoneNumber.HasValue)
                {
                    result.ServiceInformationReviewPhoneNumber = model.ServiceInformationReviewPhoneNumber.Value;
                }
                if (model.ServiceInformationReviewFaxNumber != null && model.ServiceInformationReviewFaxNumber.HasValue)
                {
                    result.ServiceInformationReviewFaxNumber = model.ServiceInformationReviewFaxNumber.Value;
                }
                if (model.ServiceInformationReviewInternetAddressUrl != null && model.ServiceInformationReviewInternetAddressUrl.HasValue)
                {
                    result.ServiceInformationReviewInternetAddressUrl = model.ServiceInformationReviewInternetAddressUrl.Value;
                }
                // The deadline member is copied as held with no conversion. An empty value that
                // still reports HasValue is written as it is.
                if (model.PrecideDeadLineForReview != null && model.PrecideDeadLineForReview.HasValue)
                {
                    result.PrecideDeadLineForReview = model.PrecideDeadLineForReview.Value;
                }
                // The Publish members are copied one by one. A value that is present but false is
                // still written, so the contract can tell a channel turned off apart from one left
                // unset.
                if (model.PublishWZDP != null && model.PublishWZDP.HasValue)
                {
                    result.PublishWZDP = model.PublishWZDP.Value;
                }
                if (model.PublishOJEU != null && model.PublishOJEU.HasValue)
                {
                    result.PublishOJEU = model.PublishOJEU.Value;
                }
                if (model.PublishAL != null && model.PublishAL.HasValue)
                {
                    result.PublishAL = model.PublishAL.Value;
                }
                if (model.PublishWZG != null && model.PublishWZG.HasValue)
                {
                    result.PublishWZG = model.PublishWZG.Value;
                }
                if (model.PublishEBGJ != null && model.PublishEBGJ.HasValue)
                {
                    result.PublishEBGJ = model.PublishEBGJ.Value;
                }
                if (model.PublishEBGG != null && model.PublishEBGG.HasValue)
                {
                    result.PublishEBGG = model.PublishEBGG.Value;
                }
                if (model.PublishELAJ != null && model.PublishELAJ.HasValue)
                {
                    result.PublishELAJ = model.PublishELAJ.Value;
                }
                if (model.PublishELAG != null && model.PublishELAG.HasValue)
                {
                    result.PublishELAG = model.PublishELAG.Value;
                }
                if (model.PublishEUAJ != null && model.PublishEUAJ.HasValue)
                {
                    result.PublishEUAJ = model.PublishEUAJ.Value;
                }
                if (model.PublishEUAG != null && model.PublishEUAG.HasValue)
                {
                    result.PublishEUAG = model.PublishEUAG.Value;
                }
                if (model.PublishPCOG != null && model.PublishPCOG.HasValue)
                {
                    result.PublishPCOG = model.PublishPCOG.Value;
                }
                if (model.PublishPSOG != null && model.PublishPSOG.HasValue)
                {
                    result.PublishPSOG = model.PublishPSOG.Value;
                }
                if (model.PublishPVOG != null && model.PublishPVOG.HasValue)
                {
                    result.PublishPVOG = model.PublishPVOG.Value;
                }
                if (model.PublishBB != null && model.PublishBB.HasValue)
                {
                    result.PublishBB = model.PublishBB.Value;
                }
                if (model.PublishOther != null && model.PublishOther.HasValue)
                {
                    result.PublishOther = model.PublishOther.Value;
                }
                // The two extra mail members are copied separately from PublishOther and are not
                // dependent on it. Either can be written while PublishOther is absent.
                if (model.PublishOtherMail01 != null && model.PublishOtherMail01.HasValue)
                {
                    result.PublishOtherMail01 = model.PublishOtherMail01.Value;
                }
                if (model.PublishOtherMail02 != null && model.PublishOtherMail02.HasValue)
                {
                    result.PublishOtherMail02 = model.PublishOtherMail02.Value;
                }
                // The print members are independent flags, each written only when present.
                if (model.PrintLogo != null && model.PrintLogo.HasValue)
                {
                    result.PrintLogo = model.PrintLogo.Value;
                }
                if (model.PrintFrame != null && model.PrintFrame.HasValue)
                {
                    result.PrintFrame = model.PrintFrame.Value;
                }
                if (model.WhatToPrint != null && model.WhatToPrint.HasValue)
                {
                    // WhatToPrint is unwrapped twice, and the contract takes the inner value of
                    // the outer Value.
                    result.WhatToPrint = model.WhatToPrint.Value.Value;
                }
                // The expected dates are copied as the model holds them. No conversion, rounding
                // or time zone handling happens here, and nothing compares them with the Publish
                // members above.
                if (model.ExpectedOJEUDate != null && model.ExpectedOJEUDate.HasValue)
                {
                    result.ExpectedOJEUDate = model.ExpectedOJEUDate.Value;
                }
                if (model.ExpectedALDate != null && model.ExpectedALDate.HasValue)
                {
                    result.ExpectedALDate = model.ExpectedALDate.Value;
                }
                if (model.ExpectedWZGDate != null && model.ExpectedWZGDate.HasValue)
                {
                    result.ExpectedWZGDate = model.ExpectedWZGDate.Value;
                }
                if (model.ExpectedEBGJDate != null && model.ExpectedEBGJDate.HasValue)
                {
                    result.ExpectedEBGJDate = model.ExpectedEBGJDate.Value;
                }
                if (model.ExpectedELAJDate != null && model.ExpectedELAJDate.HasValue)
                {
                    result.ExpectedELAJDate = model.ExpectedELAJDate.Value;
                }
                if (model.ExpectedEUAJDate != null && model.ExpectedEUAJDate.HasValue)
                {
                    result.ExpectedEUAJDate = model.ExpectedEUAJDate.Value;
                }
                if (model.ExpectedPCOGDate != null && model.ExpectedPCOGDate.HasValue)
                {
                    result.ExpectedPCOGDate = model.ExpectedPCOGDate.Value;
                }
                if (model.ExpectedPSOGDate != null && model.ExpectedPSOGDate.HasValue)
                {
                    result.ExpectedPSOGDate = model.ExpectedPSOGDate.Value;
                }
                if (model.ExpectedPVOGDate != null && model.ExpectedPVOGDate.HasValue)
                {
                    result.ExpectedPVOGDate = model.ExpectedPVOGDate.Value;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    // Id, when present, is unwrapped twice like EnvisagedOperators. When it is
                    // absent, no Id is assigned here and the contract's Id stays as constructed.
                    result.Id = model.Id.Value.Value;
                }
            }
            // The result is null only for a null model. It can carry nothing beyond InternalUID
            // when both lists are null and no other member holds a value.
            return result;
        }
    }
}
