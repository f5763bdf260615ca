/*
 * Handles the step where ad hoc documents picked in a popup are added to the current reply
 * envelope. If any picked document is already in the envelope, the whole selection is rejected
 * with an error. Otherwise the documents go to the envelope's ad hoc documents item, and the
 * documents to sign, validation messages and view are refreshed. Failures end in an empty result;
 * success calls the parent action.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    using System;
    using System.Linq;
    using AlneDex.DataSheetManager.Tendering.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.Messages;

    /// <summary>
    /// The reply envelope controller
    /// </summary>
    public partial class ReplyEnvelopeController : Generated.ReplyEnvelopeControllerGenerated
    {
        /// <summary>
        /// Code to be executed after ad hoc documents are selected and before they are actually added
        /// </summary>
        /// <returns>
        /// The action result to return; an empty result when the documents could not be added
        /// </returns>
        protected override System.Web.Mvc.ActionResult OnAdhocDocumentsAddedInternal()
        {
            // The selection is read from the popup model stored under
            // OnAdhocDocumentsAddedPopupModelKey, not from this controller's own Model.
            var model = this.GetModelInstance<DocumentGroupEditModel>(OnAdhocDocumentsAddedPopupModelKey);

            if (model.SelectedDocumentDetails.HasValue)
            {
                if (model.SelectedDocumentDetails.Value.ChildNodesCount > 0)
                {
                    // Every selected document is checked before any is added, so a single
                    // duplicate stops the whole batch and nothing is added.
                    foreach (var document in model.SelectedDocumentDetails.Value)
                    {
                        if (document.Value.DocumentId.HasValue)
                        {
                            var documentId = document.Value.DocumentId.Value;
                            // The document id is nullable inside an optional wrapper, so both
                            // layers must have a value before the envelope lookup.
                            if (documentId.HasValue && this.Model.CurrentEnvelope.Value.ContainsDocument(documentId.Value))
                            {
                                var message = string.Format(AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.ReplyEnvelopeDocumentAlreadyExists.Value, document.Value.Name.Value);
                                this.Messages.Add(
                                    new MVCViewMessage() { MessageType = MessageType.Error, Text = message });

                                return new System.Web.Mvc.EmptyResult();
                            }
                        }
                    }                   

                    // Only the first item flagged as the ad hoc documents item gets the documents;
                    // if none is flagged, nothing is added but the refresh and success path still
                    // run.
                    var documentItem = this.Model.CurrentEnvelope.Value.Items.Value.FirstOrDefault(itm => itm.Value.AdHocDocumentsItem.HasValue && itm.Value.AdHocDocumentsItem.Value == true);
                    if (documentItem != null)
                    {
                        try
                        {
                            this.AddDocumentsToEnvelopeItem(documentItem, model.SelectedDocumentDetails.Value);
                        }
                        catch (Exception ex)
                        {
                            // Only the approved-or-delivered failure is recognised, by its message
                            // text, and becomes a user error; any other exception is rethrown
                            // unchanged.
                            if (ex.Message.Contains("Unable to add document in a Approved or Delivered reply."))
                            {
                                this.Messages.Add(
                                    new MVCViewMessage() { MessageType = MessageType.Error, Text = AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.ReplyEnvelopeDocumentImpossibleToAdd.Value });

                                return new System.Web.Mvc.EmptyResult();
                            }
                            else throw;
                        }
                    }

                    this.UpdateDocumentsToSign();
                    this.Model.CurrentEnvelope.Value.RefreshValidationMessages();
                    this.Refresh(true);
                }

                // Also reached when the selection exists but is empty, which reports success
                // without refreshing.
                return this.CallParentAction(MessageType.Success);
            }
            return new System.Web.Mvc.EmptyResult();
        }
    }
}
