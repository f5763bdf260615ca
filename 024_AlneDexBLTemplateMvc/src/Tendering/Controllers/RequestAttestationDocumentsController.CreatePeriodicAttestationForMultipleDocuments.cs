/*
 * Builds a periodic attestation request for one administrative document template and registers it
 * with the tendering service. The template is looked up by code in the model's template list,
 * marked as selected with a defined periodicity, and turned into a request attestation model
 * carrying the template's periods. On a successful service call, the attestation that comes back
 * is added to Model.Result and its id, period label and flags are copied onto the template. The
 * updated template is then copied into the matching entry of the auxiliary template list.
 */
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System.Linq;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
  /// <summary>
  /// This controller contains all the logic to handle RequestAttestationDocuments calls.
  /// </summary>
  public partial class RequestAttestationDocumentsController : Generated.RequestAttestationDocumentsControllerGenerated
  {
    /// <summary>
    /// Creates a periodic attestation for the selected document template
    /// when the template has request attestation periods defined
    /// </summary>
    /// <param name="documentTemplateNode">The document template with its periods</param>
    /// <param name="deliverOnAward">Whether the document is delivered on award</param>
    private void CreatePeriodicAttestationForMultipleDocuments(SelectPeriodAdministrativeDocumentTemplateModelValueNode documentTemplateNode, 
      Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode deliverOnAward)
    {
      // Model.Result must exist before any created attestation can be added to it further down.
      if (Model.Result.Value == null)
        Model.Result.Value = new NodeBase<RequestAttestationModelValueNode>();

      // If no template in the list has this code, every step below is skipped and the method
      // changes only Model.Result.
      var selectedDocumentTemplate = Model.AdministrativeDocumentTemplateList.Value.ChildNodes.FirstOrDefault(obj => 
        obj.Value.DocumentTemplateCode.Value == documentTemplateNode.Value.DocumentTemplateCode);

    
      if (selectedDocumentTemplate != null)
      {
        // With no periods there is nothing periodic to create, so the method returns before
        // calling the service and before the auxiliary list is updated.
        if (documentTemplateNode.Value.RequestAttestationPeriods.HasValue &&
          documentTemplateNode.Value.RequestAttestationPeriods.Value.Count() > 0)
        {
          // These flags are set before the service is called, so they stay set even if the call
          // fails.
          selectedDocumentTemplate.Value.DocumentTemplateSelected.Value = true;
          selectedDocumentTemplate.Value.AlreadyDefinedPeriodicity.Value = true;
        }
        else
          return;

        var requestAttestationModel = new RequestAttestationModel();
        //(1) Name
        requestAttestationModel.Name.Value = selectedDocumentTemplate.Value.DocumentTemplateName.Value;
        //(1) Code
        requestAttestationModel.Code.Value = selectedDocumentTemplate.Value.DocumentTemplateCode.Value;
        // A missing deliverOnAward value is sent as false.
        requestAttestationModel.DeliveredOnAward.Value = deliverOnAward.HasValue ? deliverOnAward.Value : false;
        // A fresh period collection is filled with the periods passed in, so the request carries
        // only those periods.
        requestAttestationModel.Periods.Value = new NodeBase<RequestAttestationPeriodModelValueNode>();
        requestAttestationModel.Periods.Value.AddRange(documentTemplateNode.Value.RequestAttestationPeriods.Value);
        requestAttestationModel.Selectable.Value = true;
        // The request always asks for electronic submission only; the template later takes
        // whatever value the service returns.
        requestAttestationModel.SubmissionAlsoInPaper.Value = false;

        bool success = false;
        // The response is declared outside the using block so it can still be read after the
        // client is disposed.
        AlneDex.BLTemplate.Services.Contracts.Tendering.ToggleAttestationDocumentResponseMessage result;
        using (var serviceClient = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
        {
          var requestMessage = new AlneDex.BLTemplate.Services.Contracts.Tendering.ToggleAttestationDocumentRequestMessage(CurrentUserContext)
          {
            //(2) Fill the parameters with the model in the ToggleAttestationDocumentRequestMessageGenerated
            RequestAttestation = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(requestAttestationModel),
            IsRequestAmendment = Model.CurrentPerspective == Models.RequestAttestationDocumentsPerspectiveEnum.Amendment,
            ProcedureRequestUniqueIdentifer = Model.ProcedureRequestUID.Value,
            RequestAmendmentUniqueIdentifier = Model.CurrentAmendment != null && Model.CurrentAmendment.HasValue ? Model.CurrentAmendment.Value.UniqueIdentifier.Value : string.Empty,
            AttestationType = Model.AttestationDocumentsType.Value
          };

          // A single synchronous call both creates the attestation and reports success; nothing
          // below reads the response unless Success is true.
          result = serviceClient.ToggleAttestationDocument(requestMessage);

          success = result.Success;
        }

        // If the toggle attestation service was called successfully
        if (success)
        {
          // Check if attestation model is created
          if (result.CreatedAttestationDocument != null)
          {
            // Tranform the attestation returned from service to a model
            var newRequestAttestationModel = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(null, result.CreatedAttestationDocument);
            // Add to attestation list in order to be visualized in page
            Model.Result.Value.AddChildNode(new RequestAttestationModelValueNode (newRequestAttestationModel));
            // Assign the identifier created for new attestation to the selectedDocumentTemplate RequestAttestationId attribute in order to create consistency
            selectedDocumentTemplate.Value.RequestAttestationId.Value = result.CreatedAttestationDocument.Id;
            // Assign AlreadyDefinedPeriodicity to true because attestations were added for it
            selectedDocumentTemplate.Value.AlreadyDefinedPeriodicity.Value = newRequestAttestationModel.Periods.HasValue && newRequestAttestationModel.Periods.Value.ChildNodesCount > 0;
            // Create label for Radio in Page
            selectedDocumentTemplate.Value.PeriodLabel.Value = CreatePeriodLabel(newRequestAttestationModel);
            // Assign submission in paper and additional information
            selectedDocumentTemplate.Value.SubmissionAlsoInPaper.Value = newRequestAttestationModel.SubmissionAlsoInPaper.Value;
            // The template now shows what the service stored, not what was sent in the request.
            selectedDocumentTemplate.Value.AdditionalInformation.Value = newRequestAttestationModel.AdditionalInformation.Value;

            // Check the amendment status
            if (Model.CurrentPerspective == Models.RequestAttestationDocumentsPerspectiveEnum.Amendment)
            {
              // In the amendment perspective, these amendment flags record how the template
              // differs from the original request.
              var documentSelected = selectedDocumentTemplate.Value.DocumentTemplateSelected.Value;
              // Check if the document was selected
              if (documentSelected.Value)
              {
                var removedValue = selectedDocumentTemplate.Value.RemovedOnAmendment.Value;
                // A template that was removed in this amendment and is now selected again counts
                // as changed, not as newly added.
                if (removedValue.HasValue && removedValue.Value)
                {
                  // Clearing the removed flag together with setting the changed flag keeps the
                  // template from being flagged as both removed and changed.
                  selectedDocumentTemplate.Value.RemovedOnAmendment.Value = false;
                  selectedDocumentTemplate.Value.ChangedOnAmendment.Value = true;
                }
                else
                {
                  var addValue = selectedDocumentTemplate.Value.AddedOnAmendment.Value;
                  // Whether AddedOnAmendment is null or false, it ends up true; it is written only
                  // when it is not already true.
                  if (addValue.HasValue)
                  {
                    if (!(addValue.HasValue && addValue.Value))
                      selectedDocumentTemplate.Value.AddedOnAmendment.Value = true;
                  }
                  else
                    selectedDocumentTemplate.Value.AddedOnAmendment.Value = true;
                }
              }
              else
              {
                // On the deselected branch, an addition made earlier in this amendment is undone
                // first; only when there is none is the template flagged as removed.
                var selectableValue = selectedDocumentTemplate.Value.AddedOnAmendment.Value;
                if (selectableValue.HasValue && selectableValue.Value)
                {
                  selectedDocumentTemplate.Value.AddedOnAmendment.Value = false;
                }
                else
                {
                  var removedValue = selectedDocumentTemplate.Value.RemovedOnAmendment.Value;
                  // As on the added path, a null or false RemovedOnAmendment ends up true.
                  if (removedValue.HasValue)
                  {
                    if (!(removedValue.HasValue && removedValue.Value))
                      selectedDocumentTemplate.Value.RemovedOnAmendment.Value = true;
                  }
                  else
                    selectedDocumentTemplate.Value.RemovedOnAmendment.Value = true;
                }
              }
            }
          }

          // Assign the awardMeasure to the DocumentTemplate selected
          if (deliverOnAward.HasValue)
          {
            // Award and reply delivery are set as exact opposites and only when deliverOnAward has
            // a value. This runs on success even if the service returned no created attestation.
            selectedDocumentTemplate.Value.DeliveredOnAward.Value = deliverOnAward.Value;
            selectedDocumentTemplate.Value.DeliveredOnReply.Value = !deliverOnAward.Value;
          }
        }
      }

      // This runs on every path that did not return early, including a failed service call, so the
      // auxiliary list also gets the flags set before the call.
      if (selectedDocumentTemplate != null)
      {
        // The auxiliary entry is matched by template code, and the first match gets the same value
        // object as the selected template.
        var auxDocumentTemplate = Model.AdministrativeDocumentTemplateListAux.Value.FirstOrDefault(obj => obj.Value.DocumentTemplateCode.Value == selectedDocumentTemplate.Value.DocumentTemplateCode.Value);
        if (auxDocumentTemplate != null)
          auxDocumentTemplate.Value = selectedDocumentTemplate.Value;
      }
    }

  }
}
