/*
 * Locks the questionnaire of the current negotiation reply and returns true when the flow gets
 * through, false when it stops with messages for the user. The steps run in a fixed order: record
 * a Confirm action, save the posted view values, ask the tendering service to validate the
 * questionnaire, run the division printing, and then upload the questionnaire with any produced
 * documents. On a successful upload the reply model takes the server's lock flag, version numbers
 * and total value, and questionnaire documents that the service reports as updated are swapped in.
 * Each service call opens its own TenderingServiceClient inside a using block, so each proxy is
 * disposed before the next step starts.
 */
using System;
using AlneDex.Mvc.Marketplace.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Messages;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.Archive.Client.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.ProcurementProcedureDocuments.MetaModel;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class NegotiationReplyEditController : NegotiationReplyEditControllerGenerated
    {
        private bool LockQuestionnaireInternalAux()
        {
            // The Confirm action is recorded before any validation, so it is recorded even when
            // the method later returns false.
            OnDocumentExecutedAction(ActionTypeName.Confirm);

            // The posted business item and price list values are saved first, so the server-side
            // validation that follows checks the answers the user has just submitted.
            this.SaveValuesFromViewModel(this.LockQuestionnaireViewModelsDataJSONStringBusinessItemValues, this.LockQuestionnaireViewModelsDataJSONPricelistLineValues);

            // Declared outside the using block because the upload step later reads
            // HasPriceListQuestionInNegotiation from this response.
            ValidateNegotiationReplyQuestionnaireResponseMessage responseMessage = null;

            using (TenderingServiceClient proxy = new TenderingServiceClient())
            {

                ValidateNegotiationReplyQuestionnaireRequestMessage validateNegotiationReplyQuestionnaireRequestMessage = new ValidateNegotiationReplyQuestionnaireRequestMessage(CurrentUserContext);
                // The reply id comes from the model's current negotiation reply, which must
                // already be loaded with an id; a missing value here fails before the service is
                // called.
                validateNegotiationReplyQuestionnaireRequestMessage.ReplyId = this.Model.CurrentNegotiationReply.Value.Id.Value.Value;
                ValidateNegotiationReplyQuestionnaireRequestMessage requestMessage = validateNegotiationReplyQuestionnaireRequestMessage;

                responseMessage = proxy.ValidateNegotiationReplyQuestionnaire(requestMessage);

                // The flow stops here only for a non-null response whose IsValid is false; a null
                // response lets the method go on to printing and upload.
                if (responseMessage != null && !responseMessage.IsValid)
                {
                    // An invalid response with no error messages still returns false, but it adds
                    // no validation message.
                    if (responseMessage.ErrorMessages != null && responseMessage.ErrorMessages.Count > 0)
                    {
                        foreach (string errorMessage in responseMessage.ErrorMessages.Items)
                        {
                            // The translated name of the questionnaire step, with the default
                            // "Questionnaire", prefixes each error so the user can see which step
                            // failed, for example "Questionnaire - <service message>".
                            TranslatorValueWrapper value = new TranslatorValueWrapper { ScreenCode = "BusinessLine.Tendering.NegotiationReplyEdit.stpQuestionnaireStep", ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Step, DefaultValue = new StringValueWrapper("Questionnaire") };
                            string text = value.Value + " - " + errorMessage;
                            AddValidationErrorMessage(text);
                        }
                    }

                    // Returning inside the using block still disposes the proxy, and nothing is
                    // printed or uploaded.
                    return false;
                }
            }

            // Only ArchiveClientException is caught here; any other exception from printing leaves
            // the method without a message.
            try
            {
                PrintDivisionsForLockQuestionnaire();
            }
            catch (ArchiveClientException ex)
            {
                // The exception is logged in full, while the user sees only a generic archive
                // storing error, and the upload is skipped.
                LogHelper.Instance.Error(ex);
                AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error, MarketplaceSentences.TenderingMessages.ArchiveStoringFileGenericError.Value);
                return false;
            }

            UploadNegotiationQuestionnaireResponseMessage uploadNegotiationQuestionnaireResponse = null;
            using (TenderingServiceClient proxy = new TenderingServiceClient())
            {
                UploadNegotiationQuestionnaireRequestMessage uploadNegotiationQuestionnaireRequestMessage = new UploadNegotiationQuestionnaireRequestMessage(CurrentUserContext);
                uploadNegotiationQuestionnaireRequestMessage.NegotiationReplyId = this.Model.CurrentNegotiationReply.Value.Id.Value;
                // When the validation response was null, the price list flag defaults to false.
                uploadNegotiationQuestionnaireRequestMessage.HasPriceListQuestionInNegotiation = responseMessage?.HasPriceListQuestionInNegotiation ?? false;
                UploadNegotiationQuestionnaireRequestMessage requestMessage = uploadNegotiationQuestionnaireRequestMessage;
                // The division-to-document pairs are sent only when the map has at least one
                // entry; otherwise DocumentsKVP is left unset rather than sent as an empty list.
                if (DivisionToDocumentsMap != null && DivisionToDocumentsMap.Count > 0)
                {
                    requestMessage.DocumentsKVP = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<KeyValuePairDataContract>();
                    requestMessage.DocumentsKVP.Items = new Fenlalio.CommonLibrary.Collections.CustomList<KeyValuePairDataContract>();

                    foreach (string key in DivisionToDocumentsMap.Keys)
                    {
                        // Each map key becomes one key/value contract, so the request carries one
                        // pair per division key.
                        KeyValuePairDataContract keyValuePair = new KeyValuePairDataContract { Key = key, Value = DivisionToDocumentsMap[key] };
                        requestMessage.DocumentsKVP.Items.Add(keyValuePair);
                    }
                }

                // The same rule holds for the PDF documents: the list is built only when
                // CreatedPDFDOcuments is non-empty, and each DocumentModel is adapted to a service
                // document contract.
                if (CreatedPDFDOcuments != null && CreatedPDFDOcuments.Count > 0)
                {
                    requestMessage.PDFDocuments = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract>();
                    requestMessage.PDFDocuments.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract>();

                    foreach (DocumentModel documentModel in CreatedPDFDOcuments)
                    {
                        requestMessage.PDFDocuments.Items.Add(Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentsModelsAdapter.Transform(documentModel));
                    }
                }

                uploadNegotiationQuestionnaireResponse = proxy.UploadNegotiationQuestionnaire(requestMessage);
            }

            // A null upload response matches neither branch, so the method falls through and
            // returns true without changing the model.
            if (uploadNegotiationQuestionnaireResponse != null && uploadNegotiationQuestionnaireResponse.Success)
            {
                // The model takes the lock flag, both version numbers and the total value from the
                // server, so the view reflects the state the upload produced.
                this.Model.CurrentNegotiationReply.Value.NegotiationData.Value.QuestionnaireLocked.Value = true;
                this.Model.CurrentNegotiationReply.Value.NegotiationData.Value.VersionNumber.Value = uploadNegotiationQuestionnaireResponse.NegotiationReplyDataVersionNumber;
                this.Model.CurrentNegotiationReply.Value.TotalValue.Value = uploadNegotiationQuestionnaireResponse.NegotiationReplyTotalValue;
                this.Model.CurrentNegotiationReply.Value.VersionNumber.Value = uploadNegotiationQuestionnaireResponse.NegotiationReplyVersionNumber;

                if (uploadNegotiationQuestionnaireResponse.ReplyEnvelopeItemDocsUpdated != null && uploadNegotiationQuestionnaireResponse.ReplyEnvelopeItemDocsUpdated.Count > 0)
                {
                    // Each updated document contract is looked up across all envelopes and their
                    // items; the found flag breaks out of every nested loop after the first match.
                    foreach (var replyEnvelopeItemDocDataContract in uploadNegotiationQuestionnaireResponse.ReplyEnvelopeItemDocsUpdated.Items)
                    {
                        bool found = false;
                        ReplyEnvelopeItemDocModelValueNode replyEnvelopeItemDocModelValueNode = null;
                        foreach (AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeModelValueNode envelope in this.Model.CurrentNegotiationReply.Value.ReplyEnvelopes.Value)
                        {
                            if (found)
                                break;

                            foreach (var envelopeItem in envelope.Value.Items.Value)
                            {
                                if (found)
                                    break;

                                if (envelopeItem.Value.Documents.HasValue)
                                {
                                    foreach (var envelopeItemDoc in envelopeItem.Value.Documents.Value)
                                    {
                                        // Only documents marked as the questionnaire or the
                                        // questionnaire PDF are candidates. For example, an
                                        // updated contract with id 7 skips a plain attachment with
                                        // id 7 and matches a questionnaire PDF with id 7 in a
                                        // later envelope.
                                        if (!(envelopeItemDoc.Value.IsQuestionnaire.HasValue && envelopeItemDoc.Value.IsQuestionnaire.Value == true)
                                            && !(envelopeItemDoc.Value.IsQuestionnairePDF.HasValue && envelopeItemDoc.Value.IsQuestionnairePDF.Value == true))
                                        {
                                            continue;
                                        }

                                        if (envelopeItemDoc.Value.Id.Value == replyEnvelopeItemDocDataContract.Id)
                                        {
                                            replyEnvelopeItemDocModelValueNode = envelopeItemDoc;
                                            found = true;
                                            break;
                                        }
                                    }
                                }
                            }
                        }

                        // An updated contract with no matching questionnaire document in the model
                        // is ignored.
                        if (replyEnvelopeItemDocModelValueNode != null)
                        {
                            // The whole node value is replaced by the adapted contract, so every
                            // field of that document in the model now comes from the service.
                            replyEnvelopeItemDocModelValueNode.Value = TenderingModelsAdapter.Transform(null, replyEnvelopeItemDocDataContract);
                        }
                    }
                }
            }
            else if (uploadNegotiationQuestionnaireResponse != null && !uploadNegotiationQuestionnaireResponse.Success)
            {
                if (uploadNegotiationQuestionnaireResponse.ErrorMessages != null && uploadNegotiationQuestionnaireResponse.ErrorMessages.Items != null)
                {
                    // Each service error is added as an Error view message, one message per
                    // string.
                    foreach (String errorMessage in uploadNegotiationQuestionnaireResponse.ErrorMessages.Items)
                    {
                        this.Messages.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewMessage { MessageType = Fenlalio.CommonLibrary.Messages.MessageType.Error, Text = errorMessage });
                    }

                    return false;
                }
            }

            return true;
        }
    }
}
