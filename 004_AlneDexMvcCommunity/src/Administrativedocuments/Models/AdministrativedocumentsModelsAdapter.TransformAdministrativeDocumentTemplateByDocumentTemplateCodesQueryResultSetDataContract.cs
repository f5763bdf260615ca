/*
 * Copies one row of the service's document-template query result into the MVC result-set model,
 * field by field, through a single static Transform method. Each model field carries both a Value
 * and an OriginalValue, and the method writes the same contract value into both. Eight fields are
 * copied only when the contract holds a non-null value; every other field is always overwritten,
 * null included. The caller gets back either the model it passed in, now changed, or a newly built
 * one.
 */
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using ContractsCommunity = AlneDex.Services.Community.Contracts;

namespace AlneDex.Mvc.Community.Administrativedocuments.Models
{
    public static partial class AdministrativedocumentsModelsAdapter
    {
        /// <summary>
        /// Fills the given model in place and returns that same instance, so calling with an
        /// existing model changes the caller's object rather than a copy.
        /// </summary>
        public static AdministrativeDocumentTemplateByDocumentTemplateCodesQueryResultSetModel Transform(
			AdministrativeDocumentTemplateByDocumentTemplateCodesQueryResultSetModel model,
			ContractsCommunity.Administrativedocuments.AdministrativeDocumentTemplateByDocumentTemplateCodesQueryResultSetDataContract dc)
		{
			// With no contract there is nothing to map, so the model comes back as given; if both
			// arguments are null the result is null.
			if (dc == null)
            {
                return model;
            }
            // Only a null model gets a fresh instance; a model that is passed in keeps the values
            // of any fields this method skips.
            if (model == null)
            {
                model = new AdministrativeDocumentTemplateByDocumentTemplateCodesQueryResultSetModel();

    
            }
            model.InternalUID = dc.InternalUID;
model.DocumentTemplateId.Value  = dc.DocumentTemplateId;
// Setting OriginalValue from Value straight after the copy means every mapped field leaves with
// Value and OriginalValue equal.
model.DocumentTemplateId.OriginalValue = model.DocumentTemplateId.Value;
model.DocumentTemplateCode.Value  = dc.DocumentTemplateCode;
model.DocumentTemplateCode.OriginalValue = model.DocumentTemplateCode.Value;
// Null-guarded fields keep the model's earlier state when the contract has no value: if the
// model's SubstituteLast was set and the contract's is null, both its Value and OriginalValue stay
// as they were.
if (dc.SubstituteLast != null)
{
model.SubstituteLast.Value  = dc.SubstituteLast;
model.SubstituteLast.OriginalValue = model.SubstituteLast.Value;
}
model.DocumentTemplateName.Value  = dc.DocumentTemplateName;
model.DocumentTemplateName.OriginalValue = model.DocumentTemplateName.Value;
model.ValidationTime.Value  = dc.ValidationTime;
model.ValidationTime.OriginalValue = model.ValidationTime.Value;
model.Periodicity.Value  = dc.Periodicity;
model.Periodicity.OriginalValue = model.Periodicity.Value;
model.SpecificLanguage.Value  = dc.SpecificLanguage;
model.SpecificLanguage.OriginalValue = model.SpecificLanguage.Value;
model.CreateDate.Value  = dc.CreateDate;
model.CreateDate.OriginalValue = model.CreateDate.Value;
model.Status.Value  = dc.Status;
model.Status.OriginalValue = model.Status.Value;
model.TimeMeasurement.Value  = dc.TimeMeasurement;
model.TimeMeasurement.OriginalValue = model.TimeMeasurement.Value;
// The same guard applies here and to the amendment flags, Month and Year below; for a new model
// these fields keep whatever the constructor gave them.
if (dc.DocumentTemplateSelected != null)
{
model.DocumentTemplateSelected.Value  = dc.DocumentTemplateSelected;
model.DocumentTemplateSelected.OriginalValue = model.DocumentTemplateSelected.Value;
}
if (dc.AddedOnAmendment != null)
{
model.AddedOnAmendment.Value  = dc.AddedOnAmendment;
model.AddedOnAmendment.OriginalValue = model.AddedOnAmendment.Value;
}
if (dc.RemovedOnAmendment != null)
{
model.RemovedOnAmendment.Value  = dc.RemovedOnAmendment;
model.RemovedOnAmendment.OriginalValue = model.RemovedOnAmendment.Value;
}
if (dc.ChangedOnAmendment != null)
{
model.ChangedOnAmendment.Value  = dc.ChangedOnAmendment;
model.ChangedOnAmendment.OriginalValue = model.ChangedOnAmendment.Value;
}
if (dc.Month != null)
{
model.Month.Value  = dc.Month;
model.Month.OriginalValue = model.Month.Value;
}
if (dc.Year != null)
{
model.Year.Value  = dc.Year;
model.Year.OriginalValue = model.Year.Value;
}
// Unguarded fields like this one are copied even when the contract holds null, so any earlier
// model value is replaced.
model.DocumentTemplateFamily.Value  = dc.DocumentTemplateFamily;
model.DocumentTemplateFamily.OriginalValue = model.DocumentTemplateFamily.Value;
model.PeriodLabel.Value  = dc.PeriodLabel;
model.PeriodLabel.OriginalValue = model.PeriodLabel.Value;
model.RequestAttestationId.Value  = dc.RequestAttestationId;
model.RequestAttestationId.OriginalValue = model.RequestAttestationId.Value;
model.AddedOnContract.Value  = dc.AddedOnContract;
model.AddedOnContract.OriginalValue = model.AddedOnContract.Value;
model.AddedOnContractModification.Value  = dc.AddedOnContractModification;
model.AddedOnContractModification.OriginalValue = model.AddedOnContractModification.Value;
model.DeliveredOnAward.Value  = dc.DeliveredOnAward;
model.DeliveredOnAward.OriginalValue = model.DeliveredOnAward.Value;
model.DeliveredOnReply.Value  = dc.DeliveredOnReply;
model.DeliveredOnReply.OriginalValue = model.DeliveredOnReply.Value;
model.IsSelectable.Value  = dc.IsSelectable;
model.IsSelectable.OriginalValue = model.IsSelectable.Value;
model.SubmissionAlsoInPaper.Value  = dc.SubmissionAlsoInPaper;
model.SubmissionAlsoInPaper.OriginalValue = model.SubmissionAlsoInPaper.Value;
model.AdditionalInformation.Value  = dc.AdditionalInformation;
model.AdditionalInformation.OriginalValue = model.AdditionalInformation.Value;
model.AlreadyDefinedPeriodicity.Value  = dc.AlreadyDefinedPeriodicity;
model.AlreadyDefinedPeriodicity.OriginalValue = model.AlreadyDefinedPeriodicity.Value;
model.DocumentTemplateDocumentType.Value  = dc.DocumentTemplateDocumentType;
model.DocumentTemplateDocumentType.OriginalValue = model.DocumentTemplateDocumentType.Value;
model.DocumentTemplateCompanyType.Value  = dc.DocumentTemplateCompanyType;
model.DocumentTemplateCompanyType.OriginalValue = model.DocumentTemplateCompanyType.Value;
model.DocumentTemplateFamilyName.Value  = dc.DocumentTemplateFamilyName;
model.DocumentTemplateFamilyName.OriginalValue = model.DocumentTemplateFamilyName.Value;
// OrderNumber is the last null-guarded field; ActivationState after it is always overwritten.
if (dc.OrderNumber != null)
{
model.OrderNumber.Value  = dc.OrderNumber;
model.OrderNumber.OriginalValue = model.OrderNumber.Value;
}
model.ActivationState.Value  = dc.ActivationState;
model.ActivationState.OriginalValue = model.ActivationState.Value;

            return model;
		}
    }
}
