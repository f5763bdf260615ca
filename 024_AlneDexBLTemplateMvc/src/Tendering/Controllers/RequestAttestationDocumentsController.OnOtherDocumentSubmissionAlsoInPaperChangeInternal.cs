#region Using Directives

using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.ViewElements;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.ViewElements;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;

#endregion Using Directives

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    /// <summary>
    /// A controller that handles the master data for the 'RequestAttestationDocuments' entity  
    /// </summary>
    public partial class RequestAttestationDocumentsController : RequestAttestationDocumentsControllerGenerated
    {               
        /// <summary>
        /// On other document submission also in paper change
        /// </summary>
        protected override ActionResult OnOtherDocumentSubmissionAlsoInPaperChangeInternal()
        {            
            // Find the RequiredOtherDocumentModel where submission also in paper changed
            var requiredOtherDocument = Model.OtherDocumentsList.Value.FirstOrDefault(obj => obj.Value.Id.Value == OnOtherDocumentSubmissionAlsoInPaperChangeId.Value);
            if (requiredOtherDocument != null)
            {
                // Find the RequestAttestationModel of which this document is associated with
                var requestAttestation = Model.Result.Value.FirstOrDefault(obj => obj.Value.Id.Value == requiredOtherDocument.Value.RequestAttestationId.Value);
                if (requestAttestation != null)
                {
                    // Stays null when the service call throws or returns nothing, in which case
                    // the model is left unchanged and nothing is rendered.
                    AlneDex.BLTemplate.Services.Contracts.Tendering.ChangeOtherDocumentSubmissionAlsoInPaperResponseMessage responseMessage = null;

                    // Instantiate the service and proceed with the request
                    using (var serviceClient = new TenderingServiceClient())
                    {
                        var requestMessage = new ChangeOtherDocumentSubmissionAlsoInPaperRequestMessage(this.CurrentUserContext);
                        // Outside the amendment perspective the identifier is sent as an empty
                        // string rather than null.
                        requestMessage.IsRequestAmendment = Model.CurrentPerspective == RequestAttestationDocumentsPerspectiveEnum.Amendment;
                        requestMessage.RequestAmendmentUniqueIdentifier = Model.CurrentAmendment.HasValue ? Model.CurrentAmendment.Value.UniqueIdentifier.Value : string.Empty;
                        requestMessage.RequestAttestationId = requestAttestation.Value.Id.Value.Value;
                        // The flag sent is the one currently held on the attestation, not on the
                        // other document row; the service decides the new value and returns it.
                        requestMessage.IsSubmissionAlsoInPaper = requestAttestation.Value.SubmissionAlsoInPaper.Value.GetValueOrDefault(false);                            
                        responseMessage = serviceClient.ChangeOtherDocumentSubmissionAlsoInPaper(requestMessage);
                    }

                    if (responseMessage != null && responseMessage.Success)
                    {
                        // The attestation is replaced with the service's refreshed copy, and the
                        // document row is then synced from it so both nodes show the same paper
                        // flag and attestation id.
                        requestAttestation.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(null, responseMessage.RequestAttestationToRefresh);
                        requiredOtherDocument.Value.SubmissionAlsoInPaper.Value = requestAttestation.Value.SubmissionAlsoInPaper.Value;
                        requiredOtherDocument.Value.RequestAttestationId.Value = requestAttestation.Value.Id.Value;

                        // Add marker for other documents are changed during amendment
                        if (Model.CurrentPerspective == RequestAttestationDocumentsPerspectiveEnum.Amendment &&
                            (!requiredOtherDocument.Value.AddedOnAmendment.HasValue || !requiredOtherDocument.Value.AddedOnAmendment.Value.GetValueOrDefault()))
                        {
                            requiredOtherDocument.Value.AmendmentChange.Value = true;
                        }

                        // Always re render the other documents list
                        // The list is rebuilt from the updated model before rendering; the
                        // markup is written straight to the response, which is why an empty
                        // result is returned.
                        RefreshOtherDocuments();
                    }
                }
            }

            // Also returned when the document or its attestation cannot be found, so a stale id
            // results in no output.
            return new EmptyResult();
        }

        /// <summary>
        /// Other documents required change internal
        /// </summary>
        protected override ActionResult OtherDocumentsRequiredChangedInternal(FormCollection frmData)
        {
            // Update value nodes
            UpdateValueNodes(frmData);

            // If value is changed to negative then remove all documents
            if (Model.OtherDocumentsRequired.HasValue && Model.OtherDocumentsRequired.Value.HasValue && !Model.OtherDocumentsRequired.Value.Value &&
                Model.OtherDocumentsList.HasValue && Model.OtherDocumentsList.Value.ChildNodesCount > 0)
            {
                // Ids are gathered first so that removing documents never changes the child
                // collection while it is being enumerated.
                var ids = new List<long>();
                foreach (var child in Model.OtherDocumentsList.Value.ChildNodes)
                {
                    // Nodes without an id have never been stored, so they are just dropped with
                    // the list below.
                    if (child.HasValue && child.Value.Id.HasValue)
                    {
                        ids.Add(child.Value.Id.Value.Value);
                    }
                }
                ids.ForEach(id => { RemoveOtherDocument(id); });
                
                // Remove all child nodes
                Model.OtherDocumentsList.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.RequiredOtherDocumentModelValueNode>();
            }
            
            // Rerender the other documents list
            return RefreshOtherDocuments();
        }

        /// <summary>
        /// On select period change
        /// </summary>
        protected override ActionResult HandlePeriodChangeInternal()
        {
            // The popup model is read back under the same key the period popup stored it with;
            // cancel is checked first so a closed popup never creates or updates an attestation.
            var model = GetModelInstance<SelectPeriodForAttestationModel>(HandlePeriodChangePopupModelKey);
            if (model.Cancel.HasValue && model.Cancel.Value.HasValue && model.Cancel.Value.Value)
            {
                return OnSelectPeriodCancel();
            }

            // Any perspective other than Create is handled as an update of an existing periodic
            // attestation.
            if (model.CurrentPerspective == SelectPeriodForAttestationPerspectiveEnum.Create)
            {
                return CreatePeriodicAttestation(model);
            }

            return UpdatePeriodicAttestation(model);
        }

        /// <summary>
        /// On select period change for multiple documents
        /// </summary>
        protected override ActionResult HandlePeriodMultipleDocumentsChangeInternal()
        {
            // On cancel both "select all" flags are cleared so the grid does not come back with
            // every contract or attestation phase document still ticked.
            var model = GetModelInstance<SelectPeriodForAttestationForMultipleDocumentsModel>(HandlePeriodMultipleDocumentsChangePopupModelKey);
            if (model.Cancel.HasValue && model.Cancel.Value.HasValue && model.Cancel.Value.Value)
            {
                Model.IsContractPhaseDocumentsSelectedAll.Value = false;
                Model.IsAttestationPhaseDocumentsSelectedAll.Value = false;
                return OnSelectPeriodCancel();
            }

            // Each selected document template gets its own periodic attestation, all sharing the
            // one document control from the popup.
            foreach (var documentTemplate in model.SelectPeriodAdministrativeDocumentTemplates.Value.ChildNodes)
            {
                CreatePeriodicAttestationForMultipleDocuments(documentTemplate, model.DocumentControl);
            }

            // The other documents list is re-rendered once after the loop rather than after each
            // document; its result is not returned, so the response stays empty.
            RefreshOtherDocuments();

            return new EmptyResult();
        }

        /// <summary>
        /// On select period cancel
        /// </summary>
        private ActionResult OnSelectPeriodCancel()
        {            
            // Always re render the administrative document grid
            InitializeAdministrativeDocumentTemplateGridElement();
            using (var writer = CreateHtmlTextWriter())
            {
                _grdAdministrativeDocumentTemplateGrid.Render(writer);
            }

            return new EmptyResult();
        }
    }
}
