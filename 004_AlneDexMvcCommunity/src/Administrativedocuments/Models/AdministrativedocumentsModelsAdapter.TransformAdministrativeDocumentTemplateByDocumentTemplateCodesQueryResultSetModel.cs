/*
 * Converts a query result model into the service data contract of the same shape, one record at a
 * time or as a list. The single-record Transform copies InternalUID, then each remaining field
 * only when its wrapper exists and reports HasValue, so unset fields keep whatever the new
 * contract starts with. The tree overload walks the direct children of a node and sends each
 * child's Value through the single-record Transform, collecting the results in order. Both return
 * null, not an empty object, when there is nothing to convert.
 */
#pragma warning disable CS1573
namespace AlneDex.Mvc.Community.Administrativedocuments.Models
{
    using Enums;
    using Generated;
    using AlneDex.Services.Community.Contracts.Administrativedocuments;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.Forms.Model;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;

    public static partial class AdministrativedocumentsModelsAdapter
    {
        public static AdministrativeDocumentTemplateByDocumentTemplateCodesQueryResultSetDataContract Transform(AdministrativeDocumentTemplateByDocumentTemplateCodesQueryResultSetModel model)
        {
            // Starting at null is what lets a null model come back as null instead of as an empty
            // contract.
            AdministrativeDocumentTemplateByDocumentTemplateCodesQueryResultSetDataContract result = null;

            if (model != null)
            {
                result = new AdministrativeDocumentTemplateByDocumentTemplateCodesQueryResultSetDataContract();

                if (model != null)
                {
                    // InternalUID is the one field copied without a HasValue test, so it is
                    // carried over even when it is null or default.
                    result.InternalUID = model.InternalUID;
                }

                // Each field is guarded twice: a null wrapper or a wrapper without a value both
                // skip the assignment, leaving the contract property untouched rather than
                // overwriting it with a default.
                if (model.DocumentTemplateId != null && model.DocumentTemplateId.HasValue)
                {
                    // Fields read as Value.Value hold a nested value that needs a second unwrap;
                    // only the outer wrapper's HasValue is checked before it.
                    result.DocumentTemplateId = model.DocumentTemplateId.Value.Value;
                }

                if (model.DocumentTemplateCode != null && model.DocumentTemplateCode.HasValue)
                {
                    // Fields read with a single Value are assigned directly from the wrapper, with
                    // no further unwrap.
                    result.DocumentTemplateCode = model.DocumentTemplateCode.Value;
                }

                if (model.SubstituteLast != null && model.SubstituteLast.HasValue)
                {
                    result.SubstituteLast = model.SubstituteLast.Value;
                }

                if (model.DocumentTemplateName != null && model.DocumentTemplateName.HasValue)
                {
                    result.DocumentTemplateName = model.DocumentTemplateName.Value;
                }

                if (model.ValidationTime != null && model.ValidationTime.HasValue)
                {
                    // ValidationTime, Periodicity and SpecificLanguage follow the nested pattern,
                    // so any change to how one of them is wrapped in the model must be matched
                    // here.
                    result.ValidationTime = model.ValidationTime.Value.Value;
                }

                if (model.Periodicity != null && model.Periodicity.HasValue)
                {
                    result.Periodicity = model.Periodicity.Value.Value;
                }

                if (model.SpecificLanguage != null && model.SpecificLanguage.HasValue)
                {
                    result.SpecificLanguage = model.SpecificLanguage.Value.Value;
                }

                if (model.CreateDate != null && model.CreateDate.HasValue)
                {
                    result.CreateDate = model.CreateDate.Value.Value;
                }

                if (model.Status != null && model.Status.HasValue)
                {
                    result.Status = model.Status.Value.Value;
                }

                if (model.TimeMeasurement != null && model.TimeMeasurement.HasValue)
                {
                    result.TimeMeasurement = model.TimeMeasurement.Value.Value;
                }

                if (model.DocumentTemplateSelected != null && model.DocumentTemplateSelected.HasValue)
                {
                    result.DocumentTemplateSelected = model.DocumentTemplateSelected.Value;
                }

                if (model.AddedOnAmendment != null && model.AddedOnAmendment.HasValue)
                {
                    result.AddedOnAmendment = model.AddedOnAmendment.Value;
                }

                if (model.RemovedOnAmendment != null && model.RemovedOnAmendment.HasValue)
                {
                    result.RemovedOnAmendment = model.RemovedOnAmendment.Value;
                }

                if (model.ChangedOnAmendment != null && model.ChangedOnAmendment.HasValue)
                {
                    result.ChangedOnAmendment = model.ChangedOnAmendment.Value;
                }

                // Month and Year are copied independently, so a model with only one of them set
                // yields a contract with the other left as the contract initialised it.
                if (model.Month != null && model.Month.HasValue)
                {
                    result.Month = model.Month.Value;
                }

                if (model.Year != null && model.Year.HasValue)
                {
                    result.Year = model.Year.Value;
                }

                if (model.DocumentTemplateFamily != null && model.DocumentTemplateFamily.HasValue)
                {
                    result.DocumentTemplateFamily = model.DocumentTemplateFamily.Value.Value;
                }

                if (model.PeriodLabel != null && model.PeriodLabel.HasValue)
                {
                    result.PeriodLabel = model.PeriodLabel.Value;
                }

                // The boolean-style flags below all use the nested unwrap; a flag whose wrapper is
                // absent stays unset, which the contract cannot tell apart from a flag that was
                // never sent.
                if (model.RequestAttestationId != null && model.RequestAttestationId.HasValue)
                {
                    result.RequestAttestationId = model.RequestAttestationId.Value.Value;
                }

                if (model.AddedOnContract != null && model.AddedOnContract.HasValue)
                {
                    result.AddedOnContract = model.AddedOnContract.Value.Value;
                }

                if (model.AddedOnContractModification != null && model.AddedOnContractModification.HasValue)
                {
                    result.AddedOnContractModification = model.AddedOnContractModification.Value.Value;
                }

                if (model.DeliveredOnAward != null && model.DeliveredOnAward.HasValue)
                {
                    result.DeliveredOnAward = model.DeliveredOnAward.Value.Value;
                }

                if (model.DeliveredOnReply != null && model.DeliveredOnReply.HasValue)
                {
                    result.DeliveredOnReply = model.DeliveredOnReply.Value.Value;
                }

                if (model.IsSelectable != null && model.IsSelectable.HasValue)
                {
                    result.IsSelectable = model.IsSelectable.Value.Value;
                }

                if (model.SubmissionAlsoInPaper != null && model.SubmissionAlsoInPaper.HasValue)
                {
                    result.SubmissionAlsoInPaper = model.SubmissionAlsoInPaper.Value.Value;
                }

                if (model.AdditionalInformation != null && model.AdditionalInformation.HasValue)
                {
                    result.AdditionalInformation = model.AdditionalInformation.Value;
                }

                if (model.AlreadyDefinedPeriodicity != null && model.AlreadyDefinedPeriodicity.HasValue)
                {
                    result.AlreadyDefinedPeriodicity = model.AlreadyDefinedPeriodicity.Value.Value;
                }

                if (model.DocumentTemplateDocumentType != null && model.DocumentTemplateDocumentType.HasValue)
                {
                    result.DocumentTemplateDocumentType = model.DocumentTemplateDocumentType.Value.Value;
                }

                if (model.DocumentTemplateCompanyType != null && model.DocumentTemplateCompanyType.HasValue)
                {
                    result.DocumentTemplateCompanyType = model.DocumentTemplateCompanyType.Value.Value;
                }

                if (model.DocumentTemplateFamilyName != null && model.DocumentTemplateFamilyName.HasValue)
                {
                    result.DocumentTemplateFamilyName = model.DocumentTemplateFamilyName.Value;
                }

                if (model.OrderNumber != null && model.OrderNumber.HasValue)
                {
                    result.OrderNumber = model.OrderNumber.Value;
                }

                // ActivationState is the last mapped field; a property added to the model is not
                // carried to the contract until a matching guarded block is added here.
                if (model.ActivationState != null && model.ActivationState.HasValue)
                {
                    result.ActivationState = model.ActivationState.Value.Value;
                }
            }

            return result;
        }

        /// <summary>
        /// Returns null both for a null node and for a node with no children, so callers see no
        /// difference between those cases and must not expect an empty list.
        /// </summary>
        public static CustomListDataContract<AdministrativeDocumentTemplateByDocumentTemplateCodesQueryResultSetDataContract> Transform(NodeBase<AdministrativeDocumentTemplateByDocumentTemplateCodesQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<AdministrativeDocumentTemplateByDocumentTemplateCodesQueryResultSetDataContract> result = null;

            if (models != null && models.HasChildNodes)
            {
                // The wrapper is created only after HasChildNodes succeeds, which is why an empty
                // tree never produces an empty contract list.
                result = new CustomListDataContract<AdministrativeDocumentTemplateByDocumentTemplateCodesQueryResultSetDataContract>();
                // Items has to be set before the loop because the loop adds to it directly.
                result.Items = new CustomList<AdministrativeDocumentTemplateByDocumentTemplateCodesQueryResultSetDataContract>();

                // Only ChildNodes is enumerated; children of those children are not visited, so a
                // deeper tree is flattened to its first level.
                foreach (AdministrativeDocumentTemplateByDocumentTemplateCodesQueryResultSetModelValueNode item in models.ChildNodes)
                {
                    // A child whose Value is null is passed to the single-record Transform, which
                    // returns null, so the list can hold null entries in that position while
                    // keeping the same order as ChildNodes.
                    result.Items.Add(Transform(item.Value));
                }
            }

            return result;
        }
    }
}
