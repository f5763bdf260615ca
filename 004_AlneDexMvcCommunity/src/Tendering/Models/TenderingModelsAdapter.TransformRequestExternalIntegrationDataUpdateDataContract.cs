/*
 * Copies an update data contract for request external integration data onto its MVC model, one
 * field at a time, and returns that model. A single static Transform method in the partial
 * TenderingModelsAdapter class does the work. It creates a model when none is given and copies
 * InternalUID, Id and VersionNumber without a null test. Every other field is copied only when the
 * contract's value is not null, and ClassificationOptions and AdmissionCriteria are handed to
 * other Transform overloads of the same adapter. After each field is copied, its OriginalValue is
 * set from the freshly stored Value, so the model leaves with the loaded values as its baseline.
 */
namespace AlneDex.Mvc.Community.Tendering.Models
{
    using Newtonsoft.Json;
    using System.Web;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.SOA.Core;
    using Fenlalio.Translator.Mvc.MvcTranslator;
    using AlneDex.Services.Community.Contracts.Tendering;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.Reports;
    using Fenlalio.CommonLibrary.Types.XmlEntityTypes;
    using Fenlalio.CommonLibrary.Mvc.MvcControls.Models;
    using Fenlalio.CommonLibrary.Services.Contracts.Documents;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.Interfaces;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.Nodes;
    using AlneDex.Services.Community.Contracts.Tendering.Generated;
    using Cast = AlneDex.Services.Community.Contracts.Tendering;

    public static partial class TenderingModelsAdapter
    {
        /// <summary>
        /// Merges dc into model and returns the model that was written to. The model argument may
        /// be null or an existing instance. When dc is null nothing is touched and the argument
        /// comes back as passed, so a null model with a null contract yields null. Example:
        /// Transform(null, contract) builds and fills a fresh model, while Transform(existing,
        /// contract) overwrites fields of existing in place and returns that same reference.
        /// </summary>
        public static RequestExternalIntegrationDataModel Transform(RequestExternalIntegrationDataModel model, RequestExternalIntegrationDataUpdateDataContract dc)
        {
            // The whole body depends on this test: a null contract counts as nothing to apply, so
            // the model is neither cleared nor replaced and no exception is raised.
            if (dc != null)
            {
                // A new model is created only when none is passed. An existing one is reused so
                // that any field the contract leaves null keeps its earlier Value and
                // OriginalValue through the merge.
                if (model == null)
                {
                    // The lines below read wrappers such as model.Id and model.ContactPerson and
                    // never create them. They therefore rely on each wrapper property returning a
                    // non-null object when read, whether the model was made here or passed in; a
                    // null wrapper would make its line throw NullReferenceException.
                    model = new RequestExternalIntegrationDataModel();
                }

                // InternalUID is a plain property rather than a Value/OriginalValue pair and is
                // assigned without a null test. Whatever the contract holds replaces the
                // identifier of the model passed in, even when that model already carried one.
                model.InternalUID = dc.InternalUID;

                //
                // Generated
                // 

                model.Id.Value = dc.Id;
                // Id is assigned without a null test, unlike most fields below, so it is replaced
                // on every call with a non-null contract. The baseline is read back from
                // model.Id.Value rather than from dc.Id, so OriginalValue holds whatever the Value
                // setter actually stored.
                model.Id.OriginalValue = model.Id.Value;

                // A null ClassificationOptions in the contract leaves both the model's Value and
                // OriginalValue for it untouched, so an existing selection is kept rather than
                // cleared.
                if (dc.ClassificationOptions != null)
                {
                    // The model's current value is passed to another Transform overload together
                    // with the nested contract. The overload's return value, not the argument, is
                    // what gets stored, so whatever object it hands back replaces the previous
                    // Value.
                    model.ClassificationOptions.Value = Transform(model.ClassificationOptions.Value, dc.ClassificationOptions);
                    // The baseline is taken after the nested transform, so OriginalValue matches
                    // the transformed result rather than what the model held before this call.
                    model.ClassificationOptions.OriginalValue = model.ClassificationOptions.Value;
                }

                // AdmissionCriteria uses the same nested pattern as ClassificationOptions: the
                // existing Value and the contract part go through another Transform overload, and
                // the result becomes both Value and baseline.
                if (dc.AdmissionCriteria != null)
                {
                    model.AdmissionCriteria.Value = Transform(model.AdmissionCriteria.Value, dc.AdmissionCriteria);
                    model.AdmissionCriteria.OriginalValue = model.AdmissionCriteria.Value;
                }

                // From here on every field follows one rule: a non-null contract value replaces
                // the model's Value and then becomes its OriginalValue, while a null one leaves
                // both as they were. Example: with model.PersonalSituation.Value at "A" and
                // dc.PersonalSituation at "B", Value and OriginalValue both end as "B"; with
                // dc.PersonalSituation null, both keep their earlier contents.
                if (dc.PersonalSituation != null)
                {
                    // Unlike the two nested fields above, the contract value is assigned directly,
                    // with no other Transform overload in between.
                    model.PersonalSituation.Value = dc.PersonalSituation;
                    model.PersonalSituation.OriginalValue = model.PersonalSituation.Value;
                }

                // OperatingYears, Employees and SolvencyRequired each have their own null test. A
                // contract may supply any subset of them, and the ones it leaves null keep their
                // earlier model values.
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

                // ContactPerson is stored as one value. This method does not merge its parts, so a
                // non-null contract value replaces the previous one entirely.
                if (dc.ContactPerson != null)
                {
                    model.ContactPerson.Value = dc.ContactPerson;
                    model.ContactPerson.OriginalValue = model.ContactPerson.Value;
                }

                // JointProcurement, NationalProcurementLaw and AwardedByCentralPurchasingBody are
                // tested separately. Sending one of them in the contract does not affect whether
                // the others are copied.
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

                // SubjectToRenewal and DescriptionRenewal are copied independently. A contract can
                // change the description without restating SubjectToRenewal, and this method
                // leaves DescriptionRenewal alone when only SubjectToRenewal arrives.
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

                // EnvisagedOperators is copied apart from the three number fields that follow. A
                // contract that sets only the numbers leaves the stored EnvisagedOperators value
                // and baseline as they were.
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

                // EnvisagedMinimumNumber and EnvisagedMaximumNumber are copied as given and each
                // on its own test, with no comparison between them here. Example: a contract that
                // sets only the minimum to 5 leaves the model's earlier maximum stored beside it.
                if (dc.EnvisagedMinimumNumber != null)
                {
                    model.EnvisagedMinimumNumber.Value = dc.EnvisagedMinimumNumber;
                    model.EnvisagedMinimumNumber.OriginalValue = model.EnvisagedMinimumNumber.Value;
                }

                if (dc.EnvisagedMaximumNumber != null)
                {
                    model.EnvisagedMaximumNumber.Value = dc.EnvisagedMaximumNumber;
                    model.EnvisagedMaximumNumber.OriginalValue = model.EnvisagedMaximumNumber.Value;
                }

                // ObjectiveCriteriaForCandidates is copied by the same null-test rule, whatever
                // the envisaged number fields above received.
                if (dc.ObjectiveCriteriaForCandidates != null)
                {
                    model.ObjectiveCriteriaForCandidates.Value = dc.ObjectiveCriteriaForCandidates;
                    model.ObjectiveCriteriaForCandidates.OriginalValue = model.ObjectiveCriteriaForCandidates.Value;
                }

                // OptionsAvailable and OptionsDescription are independent here. The description is
                // copied whenever it is non-null, even if OptionsAvailable is null in the same
                // contract and keeps its earlier model value.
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

                // TendersInCatalog is copied on its own test, with no link to the fields around
                // it.
                if (dc.TendersInCatalog != null)
                {
                    model.TendersInCatalog.Value = dc.TendersInCatalog;
                    model.TendersInCatalog.OriginalValue = model.TendersInCatalog.Value;
                }

                // ProcurementRelatedToProject and ProjectIdentification are copied separately. An
                // identification can be stored while the related-to-project value stays as it was,
                // and the reverse.
                if (dc.ProcurementRelatedToProject != null)
                {
                    model.ProcurementRelatedToProject.Value = dc.ProcurementRelatedToProject;
                    model.ProcurementRelatedToProject.OriginalValue = model.ProcurementRelatedToProject.Value;
                }

                if (dc.ProjectIdentification != null)
                {
                    model.ProjectIdentification.Value = dc.ProjectIdentification;
                    model.ProjectIdentification.OriginalValue = model.ProjectIdentification.Value;
                }

                // OtherFunds and PriceRevisionFormula each replace the model's value only when the
                // contract carries one.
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

                // SuitableToPersueConditionDescription is copied under the same rule, so a null in
                // the contract keeps any earlier description and its baseline.
                if (dc.SuitableToPersueConditionDescription != null)
                {
                    model.SuitableToPersueConditionDescription.Value = dc.SuitableToPersueConditionDescription;
                    model.SuitableToPersueConditionDescription.OriginalValue = model.SuitableToPersueConditionDescription.Value;
                }

                // The economic and financial selection fields,
                // EconomicAndFinancialSelectionCriteria, its description and
                // MinimumLevelOfEconomic, are each tested alone. Any one may be updated without
                // sending the other two.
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

                // SelectionCriteriaInProcurement, SelectionCriteriaDescription and
                // MinimumLevelStandartRequired follow the same per-field rule as the economic and
                // financial group above.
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

                // ReservedToSocialIntegration and RestrictedFrameworkOfShelteredProgrammes are
                // copied independently, so one can change while the other keeps its earlier Value
                // and OriginalValue.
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

                // ExecutionReservedToProfession and ReferenceToRelevantLaw are not tied together
                // here. A law reference is stored whenever it is non-null, whatever
                // ExecutionReservedToProfession holds.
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

                // ContractPerformanceConditions and IndicateProfessionalQualificationsOfStaff each
                // need their own non-null contract value before they are overwritten.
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

                // RecourseToStagedProcedure and RightToAwardWithoutNegotiations are copied
                // separately under the null-test rule.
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

                // CriteriaEvaluation is copied as a whole value, like the other directly assigned
                // fields, and is not passed through a nested Transform overload.
                if (dc.CriteriaEvaluation != null)
                {
                    model.CriteriaEvaluation.Value = dc.CriteriaEvaluation;
                    model.CriteriaEvaluation.OriginalValue = model.CriteriaEvaluation.Value;
                }

                // NoticeNumberOJ is stored as received, with no reformatting in this method.
                if (dc.NoticeNumberOJ != null)
                {
                    model.NoticeNumberOJ.Value = dc.NoticeNumberOJ;
                    model.NoticeNumberOJ.OriginalValue = model.NoticeNumberOJ.Value;
                }

                // IsRecurrentProcurement and EstimatedTimingNoticesPublished are independent. The
                // timing text is copied even when IsRecurrentProcurement is null in the contract.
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

                // UseElectronicOrdering, AcceptElectronicInvoicing and UseEletronicPayment each
                // have their own test, so a contract may change any one of the three alone.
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

                // The six review body fields, from ReviewBodyName to ReviewBodyInternetAddressUrl,
                // are copied one by one. Example: a contract carrying only ReviewBodyEmailAddress
                // updates that address and leaves the stored name, location, phone, fax and URL
                // unchanged.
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

                // The six BodyResponsible fields follow the same per-field pattern as the review
                // body block. Sending one contact detail does not overwrite or clear the others.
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

                // The six ServiceInformationReview fields are handled the same way as the two
                // contact blocks above, each under its own null test.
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

                // PrecideDeadLineForReview is copied as given under the null-test rule, apart from
                // the contact blocks above it.
                if (dc.PrecideDeadLineForReview != null)
                {
                    model.PrecideDeadLineForReview.Value = dc.PrecideDeadLineForReview;
                    model.PrecideDeadLineForReview.OriginalValue = model.PrecideDeadLineForReview.Value;
                }

                // Each Publish field below is tested separately, so a contract may change any
                // single one without sending the others. A null entry keeps the model's earlier
                // value and baseline for that field only.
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

                // PublishEUAJ and PublishEUAG, like the other Publish pairs, are not linked to
                // each other in this method.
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

                // PublishPCOG, PublishPSOG, PublishPVOG and PublishBB continue the same
                // independent per-field copying.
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

                // PublishOtherMail01 and PublishOtherMail02 are copied whether or not PublishOther
                // is present in the contract. This method does not tie them to it.
                if (dc.PublishOther != null)
                {
                    model.PublishOther.Value = dc.PublishOther;
                    model.PublishOther.OriginalValue = model.PublishOther.Value;
                }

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

                // PrintLogo, PrintFrame and WhatToPrint are copied under the same rule, each on
                // its own, so one print setting can change without restating the rest.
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

                // Each Expected...Date field is copied on its own null test and is not linked here
                // to the Publish field of similar name. A date can therefore be stored while the
                // contract leaves that Publish field unchanged.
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

                // The PCOG, PSOG and PVOG dates close the date group with the same null-test copy
                // and baseline reset.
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

                // VersionNumber, like Id, is assigned without a null test, so every call with a
                // non-null contract replaces the model's version. It is written after all other
                // fields, and its baseline is read back from the stored Value.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;


            }

            // The same reference that was passed in comes back when model was non-null. A new
            // instance comes back when model was null and dc was not, and the untouched argument
            // when dc was null.
            return model;
        }
    }
}
