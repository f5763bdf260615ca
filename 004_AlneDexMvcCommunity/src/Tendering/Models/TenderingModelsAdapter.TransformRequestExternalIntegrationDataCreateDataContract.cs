/*
 * Merges a create data contract into a request external integration data model and returns the
 * model. Each contract property that is not null is written into the matching model field's Value,
 * and then into its OriginalValue, so the new value also becomes the field's baseline. Null
 * contract properties leave the model field exactly as it was, so a sparse contract updates only
 * part of an existing model. Two nested properties, ClassificationOptions and AdmissionCriteria,
 * are passed to further Transform overloads together with the model's current nested value. The
 * other fields are assigned directly.
 */
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Services.Community.Contracts.Tendering.Generated;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.SOA;
    //----------- Other ------------

	public static partial class TenderingModelsAdapter
	{
		/// <summary>
		/// Updates the passed model in place and also returns it. Callers holding an existing model
		/// see the change without reading the result. A caller that passes a null model must use
		/// the returned instance, because that is the only reference to the newly created one.
		/// </summary>
		public static RequestExternalIntegrationDataModel Transform(RequestExternalIntegrationDataModel model, RequestExternalIntegrationDataCreateDataContract dc)
		{
			// The contract is checked before the model is created, so Transform(null, null)
			// returns null rather than an empty model. Passing an existing model with a null
			// contract hands that model back untouched, with no Value or baseline changed.
			if (dc == null) return model;
			
			// Every field below is reached through a wrapper such as model.Id or model.Employees
			// without a null check. This code therefore relies on those wrappers being non-null,
			// both on a passed model and on a freshly constructed one.
			if (model == null) model = new RequestExternalIntegrationDataModel();
			
			// InternalUID is a plain property, not a Value/OriginalValue pair. It is copied
			// unconditionally, so a contract with a null InternalUID clears whatever the model
			// held.
			model.InternalUID = dc.InternalUID;
			
			// Unlike every later field, Id has no null guard: the contract's Id always overwrites
			// the model's Id, whatever it holds. Value is assigned first and then read back into
			// OriginalValue, so both end equal to the contract's Id.
			model.Id.Value = dc.Id; model.Id.OriginalValue = model.Id.Value;
		

			// ClassificationOptions is a nested object, so it is not assigned directly. The
			// current model value goes into the Transform overload that matches the contract's
			// type, which gets the existing instance to work on. Its result, possibly a new
			// instance, is stored back as Value.
			if (dc.ClassificationOptions != null)
			{
				model.ClassificationOptions.Value = Transform(model.ClassificationOptions.Value, dc.ClassificationOptions);
				

				// The baseline is taken only after the nested Transform returns. OriginalValue
				// therefore matches the final nested value, not the one the model held before the
				// merge.
				model.ClassificationOptions.OriginalValue = model.ClassificationOptions.Value;
			}

			if (dc.AdmissionCriteria != null)
			{
				// This follows the same nested pattern as ClassificationOptions. A null
				// AdmissionCriteria in the contract skips the overload call entirely and leaves
				// both Value and OriginalValue as they were.
				model.AdmissionCriteria.Value = Transform(model.AdmissionCriteria.Value, dc.AdmissionCriteria);
				

				model.AdmissionCriteria.OriginalValue = model.AdmissionCriteria.Value;
			}

			// From here on every field uses one pattern: if the contract property is not null,
			// copy it into Value and then mirror Value into OriginalValue. The null check makes
			// null mean "not supplied", not "clear it". This block has no way to reset a model
			// field to null, because a null in the contract is indistinguishable from absence.
			if (dc.PersonalSituation != null)
			{
				model.PersonalSituation.Value = dc.PersonalSituation;
				
				// OriginalValue is read from Value after Value was set. Swapping the two lines
				// would store the model's previous value as the baseline, and Value and
				// OriginalValue would then disagree right after the merge.
				model.PersonalSituation.OriginalValue = model.PersonalSituation.Value;
			}

			if (dc.OperatingYears != null)
			{
				model.OperatingYears.Value = dc.OperatingYears;
				
				model.OperatingYears.OriginalValue = model.OperatingYears.Value;
			}

			if (dc.Employees != null)
			{
				model.Employees.Value = dc.Employees;
				
				model.Employees.OriginalValue = model.Employees.Value;
			}

			if (dc.SolvencyRequired != null)
			{
				model.SolvencyRequired.Value = dc.SolvencyRequired;
				
				model.SolvencyRequired.OriginalValue = model.SolvencyRequired.Value;
			}

			if (dc.ContactPerson != null)
			{
				model.ContactPerson.Value = dc.ContactPerson;
				
				model.ContactPerson.OriginalValue = model.ContactPerson.Value;
			}

			if (dc.JointProcurement != null)
			{
				model.JointProcurement.Value = dc.JointProcurement;
				
				model.JointProcurement.OriginalValue = model.JointProcurement.Value;
			}

			if (dc.NationalProcurementLaw != null)
			{
				model.NationalProcurementLaw.Value = dc.NationalProcurementLaw;
				
				model.NationalProcurementLaw.OriginalValue = model.NationalProcurementLaw.Value;
			}

			if (dc.AwardedByCentralPurchasingBody != null)
			{
				model.AwardedByCentralPurchasingBody.Value = dc.AwardedByCentralPurchasingBody;
				
				model.AwardedByCentralPurchasingBody.OriginalValue = model.AwardedByCentralPurchasingBody.Value;
			}
			
			if (dc.SubjectToRenewal != null)
			{
				model.SubjectToRenewal.Value = dc.SubjectToRenewal;
				
				model.SubjectToRenewal.OriginalValue = model.SubjectToRenewal.Value;
			}
			
			if (dc.DescriptionRenewal != null)
			{
				model.DescriptionRenewal.Value = dc.DescriptionRenewal;
				
				model.DescriptionRenewal.OriginalValue = model.DescriptionRenewal.Value;
			}

			// EnvisagedOperators and the three number fields that follow are merged independently.
			// Supplying the flag does not require or clear the numbers, and the numbers are
			// accepted even when the flag is null.
			if (dc.EnvisagedOperators != null)
			{
				model.EnvisagedOperators.Value = dc.EnvisagedOperators;
				

				model.EnvisagedOperators.OriginalValue = model.EnvisagedOperators.Value;
			}

			
			if (dc.EnvisagedNumberOfOperators != null)
			{
				model.EnvisagedNumberOfOperators.Value = dc.EnvisagedNumberOfOperators;
				
				model.EnvisagedNumberOfOperators.OriginalValue = model.EnvisagedNumberOfOperators.Value;
			}
			
			// Worked case for every guarded block: the model's EnvisagedMinimumNumber holds A with
			// baseline B, and the contract carries C. After this block, both Value and
			// OriginalValue are C. If the contract carries null instead, Value stays A and
			// OriginalValue stays B.
			if (dc.EnvisagedMinimumNumber != null)
			{
				model.EnvisagedMinimumNumber.Value = dc.EnvisagedMinimumNumber;
				
				model.EnvisagedMinimumNumber.OriginalValue = model.EnvisagedMinimumNumber.Value;
			}
			
			// No ordering between EnvisagedMinimumNumber and EnvisagedMaximumNumber is checked
			// here. A contract supplying only the maximum updates only the maximum and leaves the
			// stored minimum alone, whatever its value.
			if (dc.EnvisagedMaximumNumber != null)
			{
				model.EnvisagedMaximumNumber.Value = dc.EnvisagedMaximumNumber;
				
				model.EnvisagedMaximumNumber.OriginalValue = model.EnvisagedMaximumNumber.Value;
			}
			
			if (dc.ObjectiveCriteriaForCandidates != null)
			{
				model.ObjectiveCriteriaForCandidates.Value = dc.ObjectiveCriteriaForCandidates;
				
				model.ObjectiveCriteriaForCandidates.OriginalValue = model.ObjectiveCriteriaForCandidates.Value;
			}
			
			// OptionsAvailable and OptionsDescription are separate guarded blocks. A description
			// can be stored while the flag keeps its old value, and the reverse is also possible.
			if (dc.OptionsAvailable != null)
			{
				model.OptionsAvailable.Value = dc.OptionsAvailable;
				
				model.OptionsAvailable.OriginalValue = model.OptionsAvailable.Value;
			}
			
			if (dc.OptionsDescription != null)
			{
				model.OptionsDescription.Value = dc.OptionsDescription;
				
				model.OptionsDescription.OriginalValue = model.OptionsDescription.Value;
			}
			
			if (dc.TendersInCatalog != null)
			{
				model.TendersInCatalog.Value = dc.TendersInCatalog;
				
				model.TendersInCatalog.OriginalValue = model.TendersInCatalog.Value;
			}
			
			if (dc.ProcurementRelatedToProject != null)
			{
				model.ProcurementRelatedToProject.Value = dc.ProcurementRelatedToProject;
				
				model.ProcurementRelatedToProject.OriginalValue = model.ProcurementRelatedToProject.Value;
			}
			
			// ProjectIdentification is copied regardless of ProcurementRelatedToProject. Nothing
			// here ties the identification to the flag being set.
			if (dc.ProjectIdentification != null)
			{
				model.ProjectIdentification.Value = dc.ProjectIdentification;
				
				model.ProjectIdentification.OriginalValue = model.ProjectIdentification.Value;
			}

			if (dc.OtherFunds != null)
			{
				model.OtherFunds.Value = dc.OtherFunds;
				

				model.OtherFunds.OriginalValue = model.OtherFunds.Value;
			}
			
			if (dc.PriceRevisionFormula != null)
			{
				model.PriceRevisionFormula.Value = dc.PriceRevisionFormula;
				
				model.PriceRevisionFormula.OriginalValue = model.PriceRevisionFormula.Value;
			}
			
			if (dc.SuitableToPersueConditionDescription != null)
			{
				model.SuitableToPersueConditionDescription.Value = dc.SuitableToPersueConditionDescription;
				
				model.SuitableToPersueConditionDescription.OriginalValue = model.SuitableToPersueConditionDescription.Value;
			}
			
			// The selection criteria flags and their description fields are each copied under
			// their own null check. A contract carrying only a description updates that field and
			// leaves the related flag and its baseline untouched.
			if (dc.EconomicAndFinancialSelectionCriteria != null)
			{
				model.EconomicAndFinancialSelectionCriteria.Value = dc.EconomicAndFinancialSelectionCriteria;
				
				model.EconomicAndFinancialSelectionCriteria.OriginalValue = model.EconomicAndFinancialSelectionCriteria.Value;
			}
			
			if (dc.EconomicAndFinancialSelectionCriteriaDescription != null)
			{
				model.EconomicAndFinancialSelectionCriteriaDescription.Value = dc.EconomicAndFinancialSelectionCriteriaDescription;
				
				model.EconomicAndFinancialSelectionCriteriaDescription.OriginalValue = model.EconomicAndFinancialSelectionCriteriaDescription.Value;
			}
			
			if (dc.MinimumLevelOfEconomic != null)
			{
				model.MinimumLevelOfEconomic.Value = dc.MinimumLevelOfEconomic;
				
				model.MinimumLevelOfEconomic.OriginalValue = model.MinimumLevelOfEconomic.Value;
			}
			
			if (dc.SelectionCriteriaInProcurement != null)
			{
				model.SelectionCriteriaInProcurement.Value = dc.SelectionCriteriaInProcurement;
				
				model.SelectionCriteriaInProcurement.OriginalValue = model.SelectionCriteriaInProcurement.Value;
			}
			
			if (dc.SelectionCriteriaDescription != null)
			{
				model.SelectionCriteriaDescription.Value = dc.SelectionCriteriaDescription;
				
				model.SelectionCriteriaDescription.OriginalValue = model.SelectionCriteriaDescription.Value;
			}
			
			if (dc.MinimumLevelStandartRequired != null)
			{
				model.MinimumLevelStandartRequired.Value = dc.MinimumLevelStandartRequired;
				
				model.MinimumLevelStandartRequired.OriginalValue = model.MinimumLevelStandartRequired.Value;
			}
			
			// The reservation and profession fields from here to ReferenceToRelevantLaw have no
			// dependency between them in this method. Each is simply merged when present.
			if (dc.ReservedToSocialIntegration != null)
			{
				model.ReservedToSocialIntegration.Value = dc.ReservedToSocialIntegration;
				
				model.ReservedToSocialIntegration.OriginalValue = model.ReservedToSocialIntegration.Value;
			}
			
			if (dc.RestrictedFrameworkOfShelteredProgrammes != null)
			{
				model.RestrictedFrameworkOfShelteredProgrammes.Value = dc.RestrictedFrameworkOfShelteredProgrammes;
				
				model.RestrictedFrameworkOfShelteredProgrammes.OriginalValue = model.RestrictedFrameworkOfShelteredProgrammes.Value;
			}
			
			if (dc.ExecutionReservedToProfession != null)
			{
				model.ExecutionReservedToProfession.Value = dc.ExecutionReservedToProfession;
				
				model.ExecutionReservedToProfession.OriginalValue = model.ExecutionReservedToProfession.Value;
			}
			
			if (dc.ReferenceToRelevantLaw != null)
			{
				model.ReferenceToRelevantLaw.Value = dc.ReferenceToRelevantLaw;
				
				model.ReferenceToRelevantLaw.OriginalValue = model.ReferenceToRelevantLaw.Value;
			}
			
			if (dc.ContractPerformanceConditions != null)
			{
				model.ContractPerformanceConditions.Value = dc.ContractPerformanceConditions;
				
				model.ContractPerformanceConditions.OriginalValue = model.ContractPerformanceConditions.Value;
			}
			
			if (dc.IndicateProfessionalQualificationsOfStaff != null)
			{
				model.IndicateProfessionalQualificationsOfStaff.Value = dc.IndicateProfessionalQualificationsOfStaff;
				
				model.IndicateProfessionalQualificationsOfStaff.OriginalValue = model.IndicateProfessionalQualificationsOfStaff.Value;
			}
			
			if (dc.RecourseToStagedProcedure != null)
			{
				model.RecourseToStagedProcedure.Value = dc.RecourseToStagedProcedure;
				
				model.RecourseToStagedProcedure.OriginalValue = model.RecourseToStagedProcedure.Value;
			}
			
			if (dc.RightToAwardWithoutNegotiations != null)
			{
				model.RightToAwardWithoutNegotiations.Value = dc.RightToAwardWithoutNegotiations;
				
				model.RightToAwardWithoutNegotiations.OriginalValue = model.RightToAwardWithoutNegotiations.Value;
			}
			
			if (dc.CriteriaEvaluation != null)
			{
				model.CriteriaEvaluation.Value = dc.CriteriaEvaluation;
				
				model.CriteriaEvaluation.OriginalValue = model.CriteriaEvaluation.Value;
			}
			
			// NoticeNumberOJ is copied as given. No format or emptiness check is made, so any
			// non-null value, including an empty one if its type allows it, replaces the stored
			// number.
			if (dc.NoticeNumberOJ != null)
			{
				model.NoticeNumberOJ.Value = dc.NoticeNumberOJ;
				
				model.NoticeNumberOJ.OriginalValue = model.NoticeNumberOJ.Value;
			}
			
			if (dc.IsRecurrentProcurement != null)
			{
				model.IsRecurrentProcurement.Value = dc.IsRecurrentProcurement;
				
				model.IsRecurrentProcurement.OriginalValue = model.IsRecurrentProcurement.Value;
			}
			
			if (dc.EstimatedTimingNoticesPublished != null)
			{
				model.EstimatedTimingNoticesPublished.Value = dc.EstimatedTimingNoticesPublished;
				
				model.EstimatedTimingNoticesPublished.OriginalValue = model.EstimatedTimingNoticesPublished.Value;
			}
			
			if (dc.UseElectronicOrdering != null)
			{
				model.UseElectronicOrdering.Value = dc.UseElectronicOrdering;
				
				model.UseElectronicOrdering.OriginalValue = model.UseElectronicOrdering.Value;
			}
			
			if (dc.AcceptElectronicInvoicing != null)
			{
				model.AcceptElectronicInvoicing.Value = dc.AcceptElectronicInvoicing;
				
				model.AcceptElectronicInvoicing.OriginalValue = model.AcceptElectronicInvoicing.Value;
			}
			
			if (dc.UseEletronicPayment != null)
			{
				model.UseEletronicPayment.Value = dc.UseEletronicPayment;
				
				model.UseEletronicPayment.OriginalValue = model.UseEletronicPayment.Value;
			}
			
			// Each review body contact detail has its own null check. A contract that supplies
			// only, say, ReviewBodyEmailAddress replaces just that part of the stored contact and
			// keeps the name, location, phone, fax and URL already in the model.
			if (dc.ReviewBodyName != null)
			{
				model.ReviewBodyName.Value = dc.ReviewBodyName;
				
				model.ReviewBodyName.OriginalValue = model.ReviewBodyName.Value;
			}
			
			if (dc.ReviewBodyLocation != null)
			{
				model.ReviewBodyLocation.Value = dc.ReviewBodyLocation;
				
				model.ReviewBodyLocation.OriginalValue = model.ReviewBodyLocation.Value;
			}
			
			if (dc.ReviewBodyEmailAddress != null)
			{
				model.ReviewBodyEmailAddress.Value = dc.ReviewBodyEmailAddress;
				
				model.ReviewBodyEmailAddress.OriginalValue = model.ReviewBodyEmailAddress.Value;
			}
			
			if (dc.ReviewBodyPhoneNumber != null)
			{
				model.ReviewBodyPhoneNumber.Value = dc.ReviewBodyPhoneNumber;
				
				model.ReviewBodyPhoneNumber.OriginalValue = model.ReviewBodyPhoneNumber.Value;
			}
			
			if (dc.ReviewBodyFaxNumber != null)
			{
				model.ReviewBodyFaxNumber.Value = dc.ReviewBodyFaxNumber;
				
				model.ReviewBodyFaxNumber.OriginalValue = model.ReviewBodyFaxNumber.Value;
			}
			
			if (dc.ReviewBodyInternetAddressUrl != null)
			{
				model.ReviewBodyInternetAddressUrl.Value = dc.ReviewBodyInternetAddressUrl;
				
				model.ReviewBodyInternetAddressUrl.OriginalValue = model.ReviewBodyInternetAddressUrl.Value;
			}
			
			// The responsible body fields follow the same partial-update rule as the review body
			// fields above. They are not copied from or compared with those fields.
			if (dc.BodyResponsibleForProcedureNameMediation != null)
			{
				model.BodyResponsibleForProcedureNameMediation.Value = dc.BodyResponsibleForProcedureNameMediation;
				
				model.BodyResponsibleForProcedureNameMediation.OriginalValue = model.BodyResponsibleForProcedureNameMediation.Value;
			}
			
			if (dc.BodyResponsibleLocation != null)
			{
				model.BodyResponsibleLocation.Value = dc.BodyResponsibleLocation;
				
				model.BodyResponsibleLocation.OriginalValue = model.BodyResponsibleLocation.Value;
			}
			
			if (dc.BodyResponsibleEmailAddress != null)
			{
				model.BodyResponsibleEmailAddress.Value = dc.BodyResponsibleEmailAddress;
				
				model.BodyResponsibleEmailAddress.OriginalValue = model.BodyResponsibleEmailAddress.Value;
			}
			
			if (dc.BodyResponsiblePhoneNumber != null)
			{
				model.BodyResponsiblePhoneNumber.Value = dc.BodyResponsiblePhoneNumber;
				
				model.BodyResponsiblePhoneNumber.OriginalValue = model.BodyResponsiblePhoneNumber.Value;
			}
			
			if (dc.BodyResponsibleFaxNumber != null)
			{
				model.BodyResponsibleFaxNumber.Value = dc.BodyResponsibleFaxNumber;
				
				model.BodyResponsibleFaxNumber.OriginalValue = model.BodyResponsibleFaxNumber.Value;
			}
			
			if (dc.BodyResponsibleInternetAddressUrl != null)
			{
				model.BodyResponsibleInternetAddressUrl.Value = dc.BodyResponsibleInternetAddressUrl;
				
				model.BodyResponsibleInternetAddressUrl.OriginalValue = model.BodyResponsibleInternetAddressUrl.Value;
			}
			
			// The service information review contact fields are merged the same way, one guarded
			// field at a time.
			if (dc.ServiceInformationReviewName != null)
			{
				model.ServiceInformationReviewName.Value = dc.ServiceInformationReviewName;
				
				model.ServiceInformationReviewName.OriginalValue = model.ServiceInformationReviewName.Value;
			}
			
			if (dc.ServiceInformationReviewLocation != null)
			{
				model.ServiceInformationReviewLocation.Value = dc.ServiceInformationReviewLocation;
				
				model.ServiceInformationReviewLocation.OriginalValue = model.ServiceInformationReviewLocation.Value;
			}
			
			if (dc.ServiceInformationReviewEmailAddress != null)
			{
				model.ServiceInformationReviewEmailAddress.Value = dc.ServiceInformationReviewEmailAddress;
				
				model.ServiceInformationReviewEmailAddress.OriginalValue = model.ServiceInformationReviewEmailAddress.Value;
			}
			
			if (dc.ServiceInformationReviewPhoneNumber != null)
			{
				model.ServiceInformationReviewPhoneNumber.Value = dc.ServiceInformationReviewPhoneNumber;
				
				model.ServiceInformationReviewPhoneNumber.OriginalValue = model.ServiceInformationReviewPhoneNumber.Value;
			}
			
			if (dc.ServiceInformationReviewFaxNumber != null)
			{
				model.ServiceInformationReviewFaxNumber.Value = dc.ServiceInformationReviewFaxNumber;
				
				model.ServiceInformationReviewFaxNumber.OriginalValue = model.ServiceInformationReviewFaxNumber.Value;
			}
			
			if (dc.ServiceInformationReviewInternetAddressUrl != null)
			{
				model.ServiceInformationReviewInternetAddressUrl.Value = dc.ServiceInformationReviewInternetAddressUrl;
				
				model.ServiceInformationReviewInternetAddressUrl.OriginalValue = model.ServiceInformationReviewInternetAddressUrl.Value;
			}
			
			if (dc.PrecideDeadLineForReview != null)
			{
				model.PrecideDeadLineForReview.Value = dc.PrecideDeadLineForReview;
				
				model.PrecideDeadLineForReview.OriginalValue = model.PrecideDeadLineForReview.Value;
			}
			
			// The publication flags from here through PublishOther are merged one by one. No flag
			// is derived from another, and setting one never clears another, so the model can end
			// with any combination the contract and the previous state produce.
			if (dc.PublishWZDP != null)
			{
				model.PublishWZDP.Value = dc.PublishWZDP;
				
				model.PublishWZDP.OriginalValue = model.PublishWZDP.Value;
			}
			
			if (dc.PublishOJEU != null)
			{
				model.PublishOJEU.Value = dc.PublishOJEU;
				
				model.PublishOJEU.OriginalValue = model.PublishOJEU.Value;
			}
			
			if (dc.PublishAL != null)
			{
				model.PublishAL.Value = dc.PublishAL;
				
				model.PublishAL.OriginalValue = model.PublishAL.Value;
			}
			
			if (dc.PublishWZG != null)
			{
				model.PublishWZG.Value = dc.PublishWZG;
				
				model.PublishWZG.OriginalValue = model.PublishWZG.Value;
			}
			
			if (dc.PublishEBGJ != null)
			{
				model.PublishEBGJ.Value = dc.PublishEBGJ;
				
				model.PublishEBGJ.OriginalValue = model.PublishEBGJ.Value;
			}
			
			if (dc.PublishEBGG != null)
			{
				model.PublishEBGG.Value = dc.PublishEBGG;
				
				model.PublishEBGG.OriginalValue = model.PublishEBGG.Value;
			}
			
			if (dc.PublishELAJ != null)
			{
				model.PublishELAJ.Value = dc.PublishELAJ;
				
				model.PublishELAJ.OriginalValue = model.PublishELAJ.Value;
			}
			
			if (dc.PublishELAG != null)
			{
				model.PublishELAG.Value = dc.PublishELAG;
				
				model.PublishELAG.OriginalValue = model.PublishELAG.Value;
			}
			
			if (dc.PublishEUAJ != null)
			{
				model.PublishEUAJ.Value = dc.PublishEUAJ;
				
				model.PublishEUAJ.OriginalValue = model.PublishEUAJ.Value;
			}
			
			if (dc.PublishEUAG != null)
			{
				model.PublishEUAG.Value = dc.PublishEUAG;
				
				model.PublishEUAG.OriginalValue = model.PublishEUAG.Value;
			}
			
			if (dc.PublishPCOG != null)
			{
				model.PublishPCOG.Value = dc.PublishPCOG;
				
				model.PublishPCOG.OriginalValue = model.PublishPCOG.Value;
			}
			
			if (dc.PublishPSOG != null)
			{
				model.PublishPSOG.Value = dc.PublishPSOG;
				
				model.PublishPSOG.OriginalValue = model.PublishPSOG.Value;
			}
			
			if (dc.PublishPVOG != null)
			{
				model.PublishPVOG.Value = dc.PublishPVOG;
				
				model.PublishPVOG.OriginalValue = model.PublishPVOG.Value;
			}
			
			if (dc.PublishBB != null)
			{
				model.PublishBB.Value = dc.PublishBB;
				
				model.PublishBB.OriginalValue = model.PublishBB.Value;
			}
			
			if (dc.PublishOther != null)
			{
				model.PublishOther.Value = dc.PublishOther;
				
				model.PublishOther.OriginalValue = model.PublishOther.Value;
			}
			
			// The two mail fields are copied whether or not PublishOther is supplied or set. Their
			// presence is not validated against that flag.
			if (dc.PublishOtherMail01 != null)
			{
				model.PublishOtherMail01.Value = dc.PublishOtherMail01;
				
				model.PublishOtherMail01.OriginalValue = model.PublishOtherMail01.Value;
			}
			
			if (dc.PublishOtherMail02 != null)
			{
				model.PublishOtherMail02.Value = dc.PublishOtherMail02;
				
				model.PublishOtherMail02.OriginalValue = model.PublishOtherMail02.Value;
			}
			
			// The print settings are merged like every other guarded field. WhatToPrint is not
			// restricted by PrintLogo or PrintFrame.
			if (dc.PrintLogo != null)
			{
				model.PrintLogo.Value = dc.PrintLogo;
				
				model.PrintLogo.OriginalValue = model.PrintLogo.Value;
			}
			
			if (dc.PrintFrame != null)
			{
				model.PrintFrame.Value = dc.PrintFrame;
				
				model.PrintFrame.OriginalValue = model.PrintFrame.Value;
			}

			if (dc.WhatToPrint != null)
			{
				model.WhatToPrint.Value = dc.WhatToPrint;
				

				model.WhatToPrint.OriginalValue = model.WhatToPrint.Value;
			}
			
			// The expected publication dates are stored independently of the matching Publish
			// flags. A date can be set for a channel whose flag is false or was never supplied,
			// and no check compares dates with each other.
			if (dc.ExpectedOJEUDate != null)
			{
				model.ExpectedOJEUDate.Value = dc.ExpectedOJEUDate;
				
				model.ExpectedOJEUDate.OriginalValue = model.ExpectedOJEUDate.Value;
			}
			
			if (dc.ExpectedALDate != null)
			{
				model.ExpectedALDate.Value = dc.ExpectedALDate;
				
				model.ExpectedALDate.OriginalValue = model.ExpectedALDate.Value;
			}
			
			if (dc.ExpectedWZGDate != null)
			{
				model.ExpectedWZGDate.Value = dc.ExpectedWZGDate;
				
				model.ExpectedWZGDate.OriginalValue = model.ExpectedWZGDate.Value;
			}
			
			if (dc.ExpectedEBGJDate != null)
			{
				model.ExpectedEBGJDate.Value = dc.ExpectedEBGJDate;
				
				model.ExpectedEBGJDate.OriginalValue = model.ExpectedEBGJDate.Value;
			}
			
			if (dc.ExpectedELAJDate != null)
			{
				model.ExpectedELAJDate.Value = dc.ExpectedELAJDate;
				
				model.ExpectedELAJDate.OriginalValue = model.ExpectedELAJDate.Value;
			}
			
			if (dc.ExpectedEUAJDate != null)
			{
				model.ExpectedEUAJDate.Value = dc.ExpectedEUAJDate;
				
				model.ExpectedEUAJDate.OriginalValue = model.ExpectedEUAJDate.Value;
			}
			
			if (dc.ExpectedPCOGDate != null)
			{
				model.ExpectedPCOGDate.Value = dc.ExpectedPCOGDate;
				
				model.ExpectedPCOGDate.OriginalValue = model.ExpectedPCOGDate.Value;
			}
			
			if (dc.ExpectedPSOGDate != null)
			{
				model.ExpectedPSOGDate.Value = dc.ExpectedPSOGDate;
				
				model.ExpectedPSOGDate.OriginalValue = model.ExpectedPSOGDate.Value;
			}
			
			if (dc.ExpectedPVOGDate != null)
			{
				model.ExpectedPVOGDate.Value = dc.ExpectedPVOGDate;
				
				model.ExpectedPVOGDate.OriginalValue = model.ExpectedPVOGDate.Value;
			}
			
			// The same instance is returned that was passed in or created above. Any field whose
			// contract value was null keeps its previous Value and OriginalValue, and every other
			// field now has the two equal.
			return model;
		}

	}
}
