/*
 * Runs a modal that edits the additional information text on a request attestation, for either an
 * administrative document or an other document. Each create action stores the chosen document id
 * in the model, pre-fills the text, then calls the base action. Confirm sends the edited text to
 * the tendering service. On success it replaces the matching Result entry with the returned
 * attestation, copies its text and id back into the document entries, then closes the modal and
 * tells the opener to refresh. Confirm depends on a create action having set one of the two
 * current-document ids in the shared model.
 */
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Action;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.Mvc.Community.Administrativedocuments.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers {
    public class ChangeAddtionalInformationSupportController : ChangeAddtionalInformationSupportControllerGenerated {

        #region Methods

        /// <summary>
        /// When both ids are set, only the administrative document branch runs. When neither is
        /// set, no service call is made and an empty result is returned.
        /// </summary>
        protected override ActionResult ConfirmAddtionalInformationInternal(FormCollection frmData) {
            // The base implementation runs before the model is read here, and its result is
            // discarded.
            base.ConfirmAddtionalInformationInternal(frmData);

            if (this.Model.CurrentAdministrativeDocumentId.HasValue) {
                //Get current administrative Document
                var node = this.Model.AdministrativeDocumentTemplateList.Value.First(e => e.Value.DocumentTemplateId.Value == this.Model.CurrentAdministrativeDocumentId.Value);
                // The auxiliary list is matched by template code, not by id. When it has no entry,
                // only the main list is updated.
                var nodeAux = this.Model.AdministrativeDocumentTemplateListAux.Value.SingleOrDefault(obj => obj.Value.DocumentTemplateCode.Value == node.Value.DocumentTemplateCode.Value);

                // Single throws if the document's attestation id matches no Result entry, or more
                // than one.
                var nodeADM = this.Model.Result.Value.Single(inList => inList.Value.Id.Value == node.Value.RequestAttestationId.Value);

                ChangeAttestationDocumentAdditionalInformationResponseMessage response = null;
                using (var client = new TenderingServiceClient()) {
                    var request = new ChangeAttestationDocumentAdditionalInformationRequestMessage(this.CurrentUserContext);
                    request.IsRequestAmendment = this.Model.CurrentPerspective == RequestAttestationDocumentsPerspectiveEnum.Amendment;
                    // The identifier is sent whenever an amendment is present, whatever the
                    // perspective. With no amendment, an empty string is sent.
                    request.RequestAmendmentUniqueIdentifier = this.Model.CurrentAmendment != null && this.Model.CurrentAmendment.HasValue ? this.Model.CurrentAmendment.Value.UniqueIdentifier.Value : string.Empty;
                    request.AdditionalInformation = this.Model.AdditionalInformation.Value;
                    // A null id is sent as 0.
                    request.RequestAttestationId = nodeADM.Value.Id.Value.GetValueOrDefault();
                    
                    response = client.ChangeAttestationDocumentAdditionalInformation(request);
                }

                // When the call fails or returns null, the model is left unchanged, but the modal
                // still closes below.
                if (response != null && response.Success) {
                    // The whole Result entry is replaced with the server's attestation. The
                    // document entries below copy their text and id from this refreshed value.
                    nodeADM.Value = TenderingModelsAdapter.Transform(null, response.RequestAttestationToRefresh);

                    if (node != null) {
                        node.Value.AdditionalInformation.Value = nodeADM.Value.AdditionalInformation.Value;
                        node.Value.RequestAttestationId.Value = nodeADM.Value.Id.Value;

                        // In the amendment perspective, a document not added on this amendment
                        // (flag null or false) is marked as changed. A document added on this
                        // amendment is left unmarked.
                        if (this.Model.CurrentPerspective == RequestAttestationDocumentsPerspectiveEnum.Amendment) {
                            if (node.Value.AddedOnAmendment.Value == null || node.Value.AddedOnAmendment.Value.Value == false)
                                node.Value.ChangedOnAmendment.Value = true;
                        }

                        if (nodeAux != null) {
                            // The auxiliary entry is given the main entry's value so both lists
                            // show the same text.
                            nodeAux.Value = node.Value;
                        }
                    }
                }

                // The opener refreshes its administrative documents grid to show the new text.
                return CloseModalAndCallOpenerAction("Tendering", "RequestAttestationDocuments", "RefreshAdministrativeDocumentsGrid");
            }
            else if (this.Model.CurrentOtherDocumentId.HasValue) {
                //Get current other Document
                var otherDOc = this.Model.OtherDocumentsList.Value.Single(inList => inList.Value.Id.Value == this.Model.CurrentOtherDocumentId.Value);
                // The attestation is found the same way as in the administrative branch, through
                // the document's RequestAttestationId.
                var nodeADM = this.Model.Result.Value.Single(inList => inList.Value.Id.Value == otherDOc.Value.RequestAttestationId.Value);

                ChangeOtherDocumentAdditionalInformationResponseMessage response = null;
                using (var client = new TenderingServiceClient()) {
                    var request = new ChangeOtherDocumentAdditionalInformationRequestMessage(this.CurrentUserContext);
                    request.IsRequestAmendment = this.Model.CurrentPerspective == RequestAttestationDocumentsPerspectiveEnum.Amendment;
                    request.RequestAmendmentUniqueIdentifier = this.Model.CurrentAmendment != null && this.Model.CurrentAmendment.HasValue ? this.Model.CurrentAmendment.Value.UniqueIdentifier.Value : string.Empty;
                    request.AdditionalInformation = this.Model.AdditionalInformation.Value;
                    request.RequestAttestationId = nodeADM.Value.Id.Value.GetValueOrDefault();
                    
                    response = client.ChangeOtherDocumentAdditionalInformation(request);
                }

                if (response != null && response.Success) {
                    nodeADM.Value = TenderingModelsAdapter.Transform(null, response.RequestAttestationToRefresh);

                    otherDOc.Value.AdditionalInformation.Value = nodeADM.Value.AdditionalInformation.Value;
                    otherDOc.Value.RequestAttestationId.Value = nodeADM.Value.Id.Value;

                    if (this.Model.CurrentPerspective == RequestAttestationDocumentsPerspectiveEnum.Amendment) {
                        if (otherDOc.Value.AddedOnAmendment.Value == null || otherDOc.Value.AddedOnAmendment.Value.Value == false)
                            otherDOc.Value.AmendmentChange.Value = true;
                    }
                }

                // The opener refreshes its other-documents view instead of the administrative
                // grid.
                return CloseModalAndCallOpenerAction("Tendering", "RequestAttestationDocuments", "RefreshOtherDocuments");
            }

            return new EmptyResult();
        }


        protected override ActionResult CreateInternal() {
            // Setting this id sends the later confirm into the administrative document branch.
            this.Model.CurrentAdministrativeDocumentId.Value = CreateAdministratriveDocumentId;

            AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNode nodeADM =
                this.Model.AdministrativeDocumentTemplateList.Value.First(inList => inList.Value.DocumentTemplateId.Value == this.Model.CurrentAdministrativeDocumentId.Value);

            // The editor is pre-filled with the current text of the attestation linked to the
            // chosen template. Single throws when no Result entry matches.
            this.Model.AdditionalInformation.Value = this.Model.Result.Value.Single(inList => inList.Value.Id.Value == nodeADM.Value.RequestAttestationId.Value).Value.AdditionalInformation.Value;

            return base.CreateInternal();
        }

        protected override ActionResult CreateOtherDocumentsInternal() {
            // Confirm takes the other-document branch only if no administrative document id is
            // also set.
            this.Model.CurrentOtherDocumentId.Value = CreateOtherDocumentsId;
            // Unlike the administrative case, the pre-filled text comes from the other-document
            // entry itself, not from the Result list.
            this.Model.AdditionalInformation.Value = this.Model.OtherDocumentsList.Value.Single(inList => inList.Value.Id.Value == this.Model.CurrentOtherDocumentId.Value).Value.AdditionalInformation.Value;

            return base.CreateOtherDocumentsInternal();
        }

        #endregion
    }
}
