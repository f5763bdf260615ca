/*
 * Removes the documents a user selected from the current reply envelope and syncs the result with
 * the tendering service. RemoveDocumentsInternal walks every envelope item and collects the ids of
 * selected documents that are not questionnaires. For each one that has an attached file, it logs
 * the removal through CreateRemoveDocumentLog, clears the attachment and adjusts the missing and
 * submitted counters locally. It then sends the ids to the service and replaces the envelope and
 * question states with the service's versions. Finally it writes back the local counters,
 * refreshes the validation messages and the view, and notifies the parent. All state is read from
 * and written to the shared Model.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.DataContract;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.Services.Contracts.Translator;
using Fenlalio.CommonLibrary.Services.Contracts.Messaging;
using Fenlalio.CommonLibrary.Services.Contracts.Logging;
using Fenlalio.CommonLibrary.Services.Contracts.Configuration;
using Fenlalio.CommonLibrary.MvcBase.Documents;
using Fenlalio.CommonLibrary.MvcLib.Convertors;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Validation;

using AlneDex.ProcurementProcedureDocuments.MetaModel.Entities;
using AlneDex.Mvc.Marketplace.DataSheet;
using AlneDex.Mvc.Marketplace.DataSheet.Models;
using AlneDex.Mvc.Marketplace.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Mvc.Community.Models;


using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Microsoft.Win32;
using Fenlalio.CommonLibrary.Common.Data;
using static AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences;
using AlneDex.Archive.Client;
using Fenlalio.BI.MvcLib;
using AlneDex.BusinessItemLibrary.MVC;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
	public partial class ReplyEnvelopeController
	{
        protected override ActionResult RemoveDocumentsInternal()
        {
            if (Model.SelectedDocumentsList != null && Model.SelectedDocumentsList.Value != null)
            {
                // Null counters count as zero, so the increments and decrements below always start
                // from a number.
                int requestedDocuments = (Model.RequestedDocuments.Value != null) ? Model.RequestedDocuments.Value.Value : 0;
                int missingDocuments = (Model.MissingDocuments.Value != null) ? Model.MissingDocuments.Value.Value : 0;
                int submitedDocuments = (Model.SubmitedDocuments.Value != null) ? Model.SubmitedDocuments.Value.Value : 0;

                CustomListDataContract<long> replyEnvelopeItemDocIds = new CustomListDataContract<long>();

                foreach (var replyEnvelopeItemModelValueNode in Model.CurrentEnvelope.Value.Items.Value)
                {
                    if (replyEnvelopeItemModelValueNode.Value.Documents.HasValue)
                    {
                        foreach (var docNode in replyEnvelopeItemModelValueNode.Value.Documents.Value)
                        {
                            // A document is removed only if its id appears in the selection list.
                            // Only the first matching selection entry is used, so a duplicate id
                            // in the list has no extra effect.
                            var selected = Model.SelectedDocumentsList.Value.FirstOrDefault(n => n.Value == docNode.Value.Id.Value);
                            if (selected != null)
                            {
                                // Questionnaire documents and questionnaire PDFs are never sent
                                // for removal, even when selected.
                                if (!docNode.Value.IsQuestionnaire.Value.GetValueOrDefault(false) 
                                    && !docNode.Value.IsQuestionnairePDF.Value.GetValueOrDefault(false))
                                {
                                    // This is the same id as the document node's, because the
                                    // selection entry was matched on it.
                                    replyEnvelopeItemDocIds.Add(selected.Value.Value);

                                    // Only documents with an attached file are logged and change
                                    // the counters. A selected slot that is already empty is still
                                    // sent to the service but leaves the counts as they are.
                                    if (docNode.Value.OriginalDocumentId.Value.HasValue)
                                    {
                                        // The log is written before the id is cleared; it reads
                                        // the file details from OriginalDocumentAux.
                                        CreateRemoveDocumentLog(docNode);
                                        docNode.Value.OriginalDocumentId.Value = null;

                                        if (docNode.Value.OrderNumber.HasValue || 
                                            docNode.Value.EvidencePIMId.HasValue)
                                        {
                                            // Example: missing 2 and submitted 3, after removing
                                            // one attached file that has an order number or an
                                            // evidence id, give missing 3 and submitted 2. The
                                            // requested count never changes here.
                                            missingDocuments++;
                                            submitedDocuments--;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                TenderingServiceClient tenderingClient = null;
                ReplyEnvelopeDocumentsRemovedResponseMessage response = null;
                try
                {
                    // The client is disposed in the finally block even if the call throws; the
                    // exception itself still propagates.
                    tenderingClient = new TenderingServiceClient();

                    ReplyEnvelopeDocumentsRemovedRequestMessage message = new ReplyEnvelopeDocumentsRemovedRequestMessage(CurrentUserContext)
                    {
                        EnvelopeId = Model.CurrentEnvelope.Value.Id.Value.Value,
                        ReplyEnvelopeItemDocIds = replyEnvelopeItemDocIds
                    };

                    response = tenderingClient.ReplyEnvelopeDocumentsRemoved(message);
                }
                finally
                {
                    if (tenderingClient != null)
                    {
                        ((IDisposable)tenderingClient).Dispose();
                    }
                }

                // On failure or a null response, the envelope and counters keep their local state
                // and an empty result is returned without the validation refresh or the save.
                if (response == null || !response.Success)
                {
                    return new EmptyResult();
                }
                if (response != null && response.Success)
                {
                    // The service's envelope replaces the local one entirely, but the counters are
                    // taken from the local computation above, not from the response.
                    Model.CurrentEnvelope.Value = TenderingModelsAdapter.Transform(null, response.UpdatedEnvelope);
                    Model.QuestionStates.Value = DataSheetModelsAdapter.Transform(null, response.QuestionStates);
                    Model.RequestedDocuments.Value = requestedDocuments;
                    Model.MissingDocuments.Value = missingDocuments;
                    Model.SubmitedDocuments.Value = submitedDocuments;
                }

                // Validation is refreshed on the new envelope so its messages match the documents
                // that remain.
                Model.CurrentEnvelope.Value.RefreshValidationMessages();

                if (!String.IsNullOrEmpty(Model.SalesContractUniqueIdentifier))
                {
                    // The community copy is saved only when the envelope belongs to a sales
                    // contract identifier.
                    SaveReplyEnvelopeCommunity(true);
                }

                Refresh(true);
                return CallParentAction(MessageType.Success, null);
            }
            // This is reached when there is no selection list at all; nothing is changed or sent.
            AddMessageToPanel(MessageType.Warning, TenderingMessages.ReplyEnvelopeNoDocumentsSelectedToRemoveWarningMessage.Value);
            return new EmptyResult();
        }

        /// <summary>
        /// Builds a label for where the removal came from and logs a success event for one removed
        /// document. Checks run in order: a procedure-reply parent, then a negotiation-reply
        /// parent, then a sales contract key, then any other parent. If none applies, the label
        /// stays null and is formatted as empty, giving "From: X ()".
        /// </summary>
        private void CreateRemoveDocumentLog(ReplyEnvelopeItemDocModelValueNode docNode)
        {
            string parentContext = null;
            if (Model.ParentModel != null &&
                Model.ParentModel is ProcedureReplyEditModel)
            {
                parentContext = "ProcedureReply";
            }
            else if (Model.ParentModel != null &&
                Model.ParentModel is NegotiationReplyEditModel)
            {
                parentContext = "NegotiationReply";
            }
            else if (Model.SalesContractParentModelKey.HasValue)
            {
                parentContext = "SalesContract";
            }
            else if (Model.ParentModel != null)
            {
                // Fallback case: this path runs only when ParentModel is present. The label is
                // the last dot-separated part of the controller name with "Controller" removed, so
                // "A.B.ReplyController" gives "Envelope - Reply".
                string[] controllerNameParts = Model.ParentModel.CurrentControllerName.Split('.');
                parentContext = "Envelope - " + controllerNameParts[controllerNameParts.Count() - 1].Replace("Controller", "");
            }

            // Example: file 7 named "a.pdf", procedure "P1" and a "ProcedureReply" parent give
            // "FileID: 7; FileName: a.pdf; From: P1 (ProcedureReply)".
            string strData = string.Format("FileID: {0}; FileName: {1}; From: {2} ({3})", docNode.Value.OriginalDocumentAux.Value.FileId.Value, docNode.Value.OriginalDocumentAux.Value.Name.Value, Model.ProcedureDocumentUniqueIdentifier.Value, parentContext);

            // The event is keyed by the document's unique identifier and carries both the buyer
            // and supplier process codes, so either side's logs can locate it.
            EventsHelper.LogEvent(CommonSettings.ApplicationName.ToString(), "RemoveDocuments.IndividualDocumentRemove", docNode.Value.OriginalDocumentAux.Value.UniqueIdentifier.Value, "Fenlalio.CommonLibrary.Entities.Documents.Document", BTResultDataContract.Success, null, Model.ProcessCodeBuyer.Value, Model.ProcessCodeSupplier.Value, strData, string.Empty);
        }

    }
}
