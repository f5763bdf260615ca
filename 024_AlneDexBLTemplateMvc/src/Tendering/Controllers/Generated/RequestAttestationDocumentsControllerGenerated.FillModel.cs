/*
 * Copies a service init response into the controller's model, one field at a time. A field is
 * written only when the response carries something for it. Reference fields need a non-null value,
 * nullable fields need HasValue, and collections must also be non-empty. Lists and nested objects
 * pass through a model adapter's Transform, while strings, identifiers, flags and search criteria
 * are assigned directly. After each Value is set, OriginalValue is taken from it. The method then
 * calls the OnAfterFillModel hook.
 */
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Mvc.Community.Administrativedocuments.Models;
using AlneDex.Mvc.Marketplace.Common.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Class containing the logic for the controller RequestAttestationDocumentsController
    /// </summary>
    public abstract partial class RequestAttestationDocumentsControllerGenerated : ProcedureDocumentControllerBase<RequestAttestationDocumentsModel>
    {
        /// <summary>
        /// Fills the initial model with the service response
        /// </summary>
        /// <param name="resp">Service response</param>
        protected virtual void FillModel(InitRequestAttestationDocumentsModelResponseMessage resp)
        {
            // Any access to resp here throws NullReferenceException when resp itself is null. A
            // null or empty list leaves the model field as it was, so a response with Count 0
            // never clears a list the model already holds.
            if (resp.AdministrativeDocumentTemplateList != null && resp.AdministrativeDocumentTemplateList.Count > 0)
            {
                // Transform is given the model's current value as well as the response list, and
                // its result replaces Value.
                base.Model.AdministrativeDocumentTemplateList.Value = AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativedocumentsModelsAdapter.Transform(base.Model.AdministrativeDocumentTemplateList.Value, resp.AdministrativeDocumentTemplateList);
                // OriginalValue is read from Value only after the Transform result is stored, so
                // it matches the adapted list; reversing the two lines would record the previous
                // value instead.
                base.Model.AdministrativeDocumentTemplateList.OriginalValue = base.Model.AdministrativeDocumentTemplateList.Value;
            }
            if (resp.RelatedDocuments != null && resp.RelatedDocuments.Count > 0)
            {
                base.Model.RelatedDocuments.Value = AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativedocumentsModelsAdapter.Transform(base.Model.RelatedDocuments.Value, resp.RelatedDocuments);
                base.Model.RelatedDocuments.OriginalValue = base.Model.RelatedDocuments.Value;
            }
            // A nullable response field without a value leaves the model flag unchanged rather
            // than resetting it.
            if (resp.IsInitialized.HasValue)
            {
                // The nullable itself is assigned, not its inner value, so the model field keeps
                // the nullable type.
                base.Model.IsInitialized.Value = resp.IsInitialized;
                base.Model.IsInitialized.OriginalValue = base.Model.IsInitialized.Value;
            }
            if (resp.AdministrativeDocumentTemplateListAux != null && resp.AdministrativeDocumentTemplateListAux.Count > 0)
            {
                // The auxiliary template list follows the same non-empty rule and adapter as the
                // main template list.
                base.Model.AdministrativeDocumentTemplateListAux.Value = AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativedocumentsModelsAdapter.Transform(base.Model.AdministrativeDocumentTemplateListAux.Value, resp.AdministrativeDocumentTemplateListAux);
                base.Model.AdministrativeDocumentTemplateListAux.OriginalValue = base.Model.AdministrativeDocumentTemplateListAux.Value;
            }
            // Search criteria carry no Count check and no Transform; any non-null object is stored
            // as received.
            if (resp.AdministrativeDocumentTemplateListSearchCriteria != null)
            {
                base.Model.AdministrativeDocumentTemplateListSearchCriteria.Value = resp.AdministrativeDocumentTemplateListSearchCriteria;
                base.Model.AdministrativeDocumentTemplateListSearchCriteria.OriginalValue = base.Model.AdministrativeDocumentTemplateListSearchCriteria.Value;
            }
            if (resp.AdministrativeDocumentTemplateFamilyList != null && resp.AdministrativeDocumentTemplateFamilyList.Count > 0)
            {
                base.Model.AdministrativeDocumentTemplateFamilyList.Value = AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativedocumentsModelsAdapter.Transform(base.Model.AdministrativeDocumentTemplateFamilyList.Value, resp.AdministrativeDocumentTemplateFamilyList);
                base.Model.AdministrativeDocumentTemplateFamilyList.OriginalValue = base.Model.AdministrativeDocumentTemplateFamilyList.Value;
            }
            // SelectedFamily is copied only when the response has a value, so an earlier selection
            // survives a response that omits it.
            if (resp.SelectedFamily.HasValue)
            {
                base.Model.SelectedFamily.Value = resp.SelectedFamily;
                base.Model.SelectedFamily.OriginalValue = base.Model.SelectedFamily.Value;
            }
            if (resp.OtherDocumentsRequired.HasValue)
            {
                base.Model.OtherDocumentsRequired.Value = resp.OtherDocumentsRequired;
                base.Model.OtherDocumentsRequired.OriginalValue = base.Model.OtherDocumentsRequired.Value;
            }
            if (resp.OtherDocumentsList != null && resp.OtherDocumentsList.Count > 0)
            {
                // Other documents go through the tendering adapter, not the administrative
                // documents adapter used for the template lists.
                base.Model.OtherDocumentsList.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(base.Model.OtherDocumentsList.Value, resp.OtherDocumentsList);
                base.Model.OtherDocumentsList.OriginalValue = base.Model.OtherDocumentsList.Value;
            }
            if (resp.OtherDocumentsListSearchCriteria != null)
            {
                base.Model.OtherDocumentsListSearchCriteria.Value = resp.OtherDocumentsListSearchCriteria;
                base.Model.OtherDocumentsListSearchCriteria.OriginalValue = base.Model.OtherDocumentsListSearchCriteria.Value;
            }
            if (resp.OtherDocumentsToRemove != null && resp.OtherDocumentsToRemove.Count > 0)
            {
                // Instead of being transformed, the removal list is rebuilt as a new tree node
                // that replaces whatever Value held before.
                base.Model.OtherDocumentsToRemove.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
                // OriginalValue is taken from Value here, before the loop below adds the children
                // to Value.
                base.Model.OtherDocumentsToRemove.OriginalValue = base.Model.OtherDocumentsToRemove.Value;
                // Each id in Items becomes one Int64ValueNode, in order; Items {5, 9} yields two
                // child nodes holding 5 then 9. Repeated ids are not filtered, so each one adds
                // its own node.
                foreach (long item in resp.OtherDocumentsToRemove.Items)
                {
                    base.Model.OtherDocumentsToRemove.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode(item));
                }
            }
            // Strings are checked only for null, so an empty string from the response still
            // overwrites the model's text.
            if (resp.DocumentToAddDescription != null)
            {
                base.Model.DocumentToAddDescription.Value = resp.DocumentToAddDescription;
                base.Model.DocumentToAddDescription.OriginalValue = base.Model.DocumentToAddDescription.Value;
            }
            if (resp.AdditionalInformation != null)
            {
                base.Model.AdditionalInformation.Value = resp.AdditionalInformation;
                base.Model.AdditionalInformation.OriginalValue = base.Model.AdditionalInformation.Value;
            }
            // The current-document identifiers are nullable and copied only when present, so a
            // missing id keeps the model's earlier one.
            if (resp.CurrentAdministrativeDocumentId.HasValue)
            {
                base.Model.CurrentAdministrativeDocumentId.Value = resp.CurrentAdministrativeDocumentId;
                base.Model.CurrentAdministrativeDocumentId.OriginalValue = base.Model.CurrentAdministrativeDocumentId.Value;
            }
            if (resp.CurrentOtherDocumentId.HasValue)
            {
                base.Model.CurrentOtherDocumentId.Value = resp.CurrentOtherDocumentId;
                base.Model.CurrentOtherDocumentId.OriginalValue = base.Model.CurrentOtherDocumentId.Value;
            }
            // Months use the common models adapter, under the same non-empty rule as the other
            // lists.
            if (resp.Months != null && resp.Months.Count > 0)
            {
                base.Model.Months.Value = AlneDex.Mvc.Marketplace.Common.Models.CommonModelsAdapter.Transform(base.Model.Months.Value, resp.Months);
                base.Model.Months.OriginalValue = base.Model.Months.Value;
            }
            // Result is adapted by the tendering adapter and is skipped when null or empty.
            if (resp.Result != null && resp.Result.Count > 0)
            {
                base.Model.Result.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(base.Model.Result.Value, resp.Result);
                base.Model.Result.OriginalValue = base.Model.Result.Value;
            }
            // The UID fields need only a non-null value and are stored without conversion.
            if (resp.ProcedureRequestUID != null)
            {
                base.Model.ProcedureRequestUID.Value = resp.ProcedureRequestUID;
                base.Model.ProcedureRequestUID.OriginalValue = base.Model.ProcedureRequestUID.Value;
            }
            if (resp.RequestAmendmentUID != null)
            {
                base.Model.RequestAmendmentUID.Value = resp.RequestAmendmentUID;
                base.Model.RequestAmendmentUID.OriginalValue = base.Model.RequestAmendmentUID.Value;
            }
            // AttestationDocumentsType is copied only when the response has a value.
            if (resp.AttestationDocumentsType.HasValue)
            {
                base.Model.AttestationDocumentsType.Value = resp.AttestationDocumentsType;
                base.Model.AttestationDocumentsType.OriginalValue = base.Model.AttestationDocumentsType.Value;
            }
            // Single nested objects skip the Count test; any non-null request is adapted and
            // stored.
            if (resp.CurrentRequest != null)
            {
                base.Model.CurrentRequest.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(base.Model.CurrentRequest.Value, resp.CurrentRequest);
                base.Model.CurrentRequest.OriginalValue = base.Model.CurrentRequest.Value;
            }
            if (resp.CurrentAmendment != null)
            {
                base.Model.CurrentAmendment.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(base.Model.CurrentAmendment.Value, resp.CurrentAmendment);
                base.Model.CurrentAmendment.OriginalValue = base.Model.CurrentAmendment.Value;
            }
            if (resp.CurrentStep != null)
            {
                // The current step uses the procedure profile adapter, which is the only use of
                // that adapter in this method.
                base.Model.CurrentStep.Value = AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileModelsAdapter.Transform(base.Model.CurrentStep.Value, resp.CurrentStep);
                base.Model.CurrentStep.OriginalValue = base.Model.CurrentStep.Value;
            }
            // The select-all flags are set independently of the document lists they refer to. A
            // flag can be copied even when its list was skipped for being empty.
            if (resp.IsContractPhaseDocumentsSelectedAll.HasValue)
            {
                base.Model.IsContractPhaseDocumentsSelectedAll.Value = resp.IsContractPhaseDocumentsSelectedAll;
                base.Model.IsContractPhaseDocumentsSelectedAll.OriginalValue = base.Model.IsContractPhaseDocumentsSelectedAll.Value;
            }
            if (resp.IsAttestationPhaseDocumentsSelectedAll.HasValue)
            {
                base.Model.IsAttestationPhaseDocumentsSelectedAll.Value = resp.IsAttestationPhaseDocumentsSelectedAll;
                base.Model.IsAttestationPhaseDocumentsSelectedAll.OriginalValue = base.Model.IsAttestationPhaseDocumentsSelectedAll.Value;
            }
            if (resp.SelectPeriodForAttestationModalTitle != null)
            {
                base.Model.SelectPeriodForAttestationModalTitle.Value = resp.SelectPeriodForAttestationModalTitle;
                base.Model.SelectPeriodForAttestationModalTitle.OriginalValue = base.Model.SelectPeriodForAttestationModalTitle.Value;
            }
            // These documents use the administrative documents adapter, and an empty response list
            // leaves the model's earlier selection unchanged.
            if (resp.SelectPeriodForAttestationMultipleDocuments != null && resp.SelectPeriodForAttestationMultipleDocuments.Count > 0)
            {
                base.Model.SelectPeriodForAttestationMultipleDocuments.Value = AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativedocumentsModelsAdapter.Transform(base.Model.SelectPeriodForAttestationMultipleDocuments.Value, resp.SelectPeriodForAttestationMultipleDocuments);
                base.Model.SelectPeriodForAttestationMultipleDocuments.OriginalValue = base.Model.SelectPeriodForAttestationMultipleDocuments.Value;
            }
            // The prefix text is copied whenever it is non-null, including when it is an empty
            // string.
            if (resp.PrefixIncludePeriodSelection != null)
            {
                base.Model.PrefixIncludePeriodSelection.Value = resp.PrefixIncludePeriodSelection;
                base.Model.PrefixIncludePeriodSelection.OriginalValue = base.Model.PrefixIncludePeriodSelection.Value;
            }
            // The other-documents select-all flags follow the same HasValue rule as the flags
            // above.
            if (resp.IsContractPhaseOtherDocumentsSelectedAll.HasValue)
            {
                base.Model.IsContractPhaseOtherDocumentsSelectedAll.Value = resp.IsContractPhaseOtherDocumentsSelectedAll;
                base.Model.IsContractPhaseOtherDocumentsSelectedAll.OriginalValue = base.Model.IsContractPhaseOtherDocumentsSelectedAll.Value;
            }
            if (resp.IsAttestationPhaseOtherDocumentsSelectedAll.HasValue)
            {
                base.Model.IsAttestationPhaseOtherDocumentsSelectedAll.Value = resp.IsAttestationPhaseOtherDocumentsSelectedAll;
                base.Model.IsAttestationPhaseOtherDocumentsSelectedAll.OriginalValue = base.Model.IsAttestationPhaseOtherDocumentsSelectedAll.Value;
            }
            // The hook runs after every field has been handled, so an override sees the filled
            // model. It runs even when the response supplied nothing.
            OnAfterFillModel();
        }
    }
}
