/*
 * Lists, adds and removes notes on one inbox envelope of a tendering procedure shown in a modal,
 * with each action calling the tendering service and keeping Model.AllNotes in step with it.
 * Opening the add-note view first fills the list from the service through LoadNotes, then lets the
 * base action produce its result. Confirming sends the typed note, appends the returned note to
 * the list and tells the ProcedureInboxEdit opener through OnNoteAdded. Removing first copies the
 * posted envelope id, envelope index and phase index into the model, because LoadNotes reads the
 * envelope id from there. It then reloads the list, writes the client-side removal of the note
 * element and calls the opener's RemoveNote action.
 */
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using System;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System.Web.Mvc;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.Mvc.Community.Models;
using System.Data.SqlClient;
using System.Web.UI;
using AlneDex.Mvc.Community.Helpers;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public class AddNoteToEnvelopeSupportController
        : Generated.AddNoteToEnvelopeSupportControllerGenerated
    {
        protected override System.Web.Mvc.ActionResult AddNoteInternal() 
        {

            // Notes are loaded before the base action runs, so the result it builds sees
            // Model.AllNotes already filled.
            this.LoadNotes();

            return base.AddNoteInternal();
        }

        private void LoadNotes()
        {
            using (var serviceClient = new AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient())
            {

                var request = new AlneDex.Services.Marketplace.Contracts.Tendering.GetInboxEnvelopeNotesByEnvelopeIdRequestMessage(this.CurrentUserContext);
                // Both Value levels are unwrapped, so an unset SelectedEnvelopeId throws
                // InvalidOperationException before any service call is made.
                request.EnvelopeId = Model.SelectedEnvelopeId.Value.Value;


                // The service reply is cast to the envelope-notes response type; a reply of any
                // other type throws InvalidCastException.
                var response = (AlneDex.Services.Marketplace.Contracts.Tendering.GetInboxEnvelopeNotesByEnvelopeIdResponseMessage)serviceClient.GetInboxEnvelopeNotesByEnvelopeId(request);

                if (response != null && response.QueryResult != null)
                {

                    if (Model.AllNotes == null || Model.AllNotes.Value == null)
                    {
                        Model.AllNotes.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeNoteModelValueNode>();

                    }
                    else
                    {
                        Model.AllNotes.Value.ClearChildNodes();
                    }

                    // Whatever node the branch above left in place, the list shown is the one
                    // Transform builds from QueryResult.
                    Model.AllNotes.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(null, response.QueryResult);
                }
                else
                {
                    // With no response or no query result, the list is reset to an empty node
                    // rather than kept from an earlier load.
                    Model.AllNotes.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeNoteModelValueNode>();
                }
            }
        }

        protected override System.Web.Mvc.ActionResult ConfirmInternal()
        {
            using (var serviceClient = new TenderingServiceClient())
            {
                // The envelope id is passed as the nullable model value here, while LoadNotes
                // unwraps it.
                var request = new AddNoteToProcedureInboxEnvelopeRequestMessage(this.CurrentUserContext)
                {
                    InboxEnvelopeId = Model.SelectedEnvelopeId.Value,
                    Note = this.ConfirmInputText
                };
                var response = serviceClient.AddNoteToProcedureInboxEnvelope(request);

                // A null AddedNote means no note came back, so the modal just closes and the
                // opener is not told.
                if(response.AddedNote != null)
                {
                    Model.NoteInEdition.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(null,response.AddedNote);

                    if(Model.AllNotes == null || Model.AllNotes.Value == null)
                    {
                        Model.AllNotes.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeNoteModelValueNode>();
                        
                    }

                    // Appending the returned note keeps the list current without another service
                    // call.
                    Model.AllNotes.Value.AddChildNode(Model.NoteInEdition);
                }
                else
                {
                    return this.CloseModal();
                }
            }

            // This is reached only after a note was added, so OnNoteAdded on ProcedureInboxEdit
            // runs only when a note exists.
            return this.CloseModalAndCallOpenerAction("Tendering","ProcedureInboxEdit", "OnNoteAdded");
        }

        protected override System.Web.Mvc.ActionResult RemoveNoteInternal()
        {
            // These copies must come before the request and the later LoadNotes, since both read
            // the envelope id from the model.
            Model.SelectedEnvelopeId.Value = this.RemoveNoteEnvelopeId.Value;
            Model.SelectedEnvelopeIndex.Value = this.RemoveNoteEnvelopeIndex.Value;
            Model.SelectedPhaseIndex.Value = this.RemoveNotePhaseIndex.Value;

            using(var serviceClient = new TenderingServiceClient())
            {
                var request = new RemoveNoteFromProcedureInboxEnvelopeRequestMessage(this.CurrentUserContext)
                {
                    InboxEnvelopeId = this.Model.SelectedEnvelopeId.Value,
                    NoteId = this.RemoveNoteId.Value
                };
                
                var response = serviceClient.RemoveNoteFromProcedureInboxEnvelope(request);

                // A failed removal is reported as an error message only: the page keeps the note
                // and the opener is not called.
                if (!String.IsNullOrEmpty(response.ErrorMessage))
                {
                    this.Messages.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewMessage()
                    {
                        Text = response.ErrorMessage,
                        MessageType = Fenlalio.CommonLibrary.Messages.MessageType.Error
                    });
                    return new EmptyResult();
                }
            }
            // Reloading after the call makes the list show what the service kept.
            this.LoadNotes();
            
            // A fresh note model carrying only the removed note's id and index is enough to build
            // its element and get its ClientId.
            Model.NoteInEdition.Value = new AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeNoteModel();
            Model.NoteInEdition.Value.Id.Value = this.RemoveNoteId.Value;
            // The posted index is reduced by one, so a posted 3 becomes element index 2.
            Model.NoteInEdition.Value.Index.Value = this.RemoveNoteNoteIndex.Value - 1;
            
            var control = this.InitializeNoteItemElement(null, Model.NoteInEdition, Model.NoteInEdition.Value.Index.Value.Value);
            
            using (HtmlTextWriter output = this.CreateHtmlTextWriter())
            {
                // The remove markup goes to the writer from CreateHtmlTextWriter, and the using
                // block disposes the writer before the opener call is returned.
                this.WriteRemoveElement(output, control.ClientId);
            }
            // The opener's RemoveNote action receives the model key and a null last argument.
            return this.CallOpenerActionFromModal("Tendering", "ProcedureInboxEdit", "RemoveNote", Model.ModelKey.Value, null);
        }
    }
}
