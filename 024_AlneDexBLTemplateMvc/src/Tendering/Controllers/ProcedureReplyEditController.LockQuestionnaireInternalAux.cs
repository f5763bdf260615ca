/*
 * Locks the questionnaire of the reply being edited. It first saves the view model and the reply,
 * then runs these steps in order: a lot check, service validation, a mainform repair, division
 * printing for replies that are not counter proposals, and finally an upload that locks the
 * questionnaire on the service side. A step that fails adds a message and returns false, so no
 * later step runs. After a successful upload the returned version numbers, total, questionnaire
 * documents and lot values are copied back into Model, so the screen matches the server without a
 * reload. Each service call opens and disposes its own TenderingServiceClient.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using AlneDex.Archive.Client;
using AlneDex.Archive.Client.Exceptions;
using AlneDex.Archive.Client.Helpers;
using AlneDex.Archive.Client.Models;
using AlneDex.BLTemplate.Mvc.Extensions;
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.BLTemplate.Mvc.Models.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Resources;
using AlneDex.BLTemplate.Services.Contracts.CommonBusiness;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.Helpers;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.Tendering.Helpers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Services.Community.Contracts.Model;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using System;
using System.Linq;
using System.Threading;
using System.Web;
using System.Web.Optimization;
using Fenlalio.CommonLibrary.Base;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Enums;
using Fenlalio.CommonLibrary.Common.Messages;
using Fenlalio.CommonLibrary.Constants;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.Attributes;
using Fenlalio.CommonLibrary.MetaModels.Entities;
using Fenlalio.CommonLibrary.MetaModels.Enums;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Documents;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.HtmlHelpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Generic;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grid;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tabs;
using Fenlalio.CommonLibrary.Properties;
using Fenlalio.CommonLibrary.Reports;
using Fenlalio.CommonLibrary.Search;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Translator;
using Fenlalio.CommonLibrary.Translator.Services;
using Fenlalio.CommonLibrary.Utils;
using Fenlalio.Translator.Services.Contracts.Core;
using TenderingServiceClient = AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient;
using ReplyEnvelopeModelValueNode = AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeModelValueNode;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ProcedureReplyEditController : ProcedureReplyEditControllerGenerated, IMVCViewFlatTreeController
    {
        /// <summary>
        /// Returns false when a check or service step refuses the lock, which lets the caller stop;
        /// true is returned at the end when no step returned early.
        /// </summary>
        private bool LockQuestionnaireInternalAux()
        {
            // Runs before any saving, so the LockQuestionnaire action is recorded even when a
            // later step refuses the lock.
            OnDocumentExecutedAction(ActionTypeName.LockQuestionnaire);

            // Both the posted business item values and pricelist line values are saved into the
            // model first, then persisted. The && keeps Save from running when SaveViewModel
            // fails, and every step below needs both to succeed.
            if (SaveViewModel(LockQuestionnaireViewModelsDataJSONStringBusinessItemValues, LockQuestionnaireViewModelsDataJSONPricelistLineValues) && Save(false))
            {
                //Lots

                if (Model.LotsEnabled.HasValue && Model.LotsEnabled.Value.HasValue && Model.LotsEnabled.Value.Value &&
                Model.CurrentLots.HasValue && Model.CurrentLots.Value.HasChildNodes &&
                Model.CurrentLots.Value.ChildNodesCount > 0)
                {
                    // With lots enabled and at least one current lot, at least one lot must have
                    // LotReplied set to true. A lot whose flag is missing or false counts as not
                    // replied, so three lots flagged false, false and unset still fail the check.
                    if (Model.CurrentLots.Value.ChildNodes.FirstOrDefault(o => o.Value.LotReplied.HasValue && o.Value.LotReplied.Value.HasValue && o.Value.LotReplied.Value.Value) == null)
                    {
                        // This is the only failure path that clears the executed action and option
                        // names on the current step before refusing.
                        CurrentStep.ExecutedActionName.Value = null;
                        CurrentStep.ExecutedOptionName.Value = null;

                        // The label is translated from the stpLots screen code, with "Lots" as its
                        // default value, and is used as a prefix for the message.
                        TranslatorValueWrapper lotsLabel = new TranslatorValueWrapper() { ScreenCode = "BusinessLine.Tendering.ProcedureReplyEdit.stpLots",
                            ScopeCode = SentenceTypeDataContract.MULTIPLE, DefaultValue = new StringValueWrapper("Lots") };

                        // The message reads "<Lots label> - <at least one lot must be replied
                        // sentence>".
                        string message = string.Format("{0} - {1}", lotsLabel.Value, BusinessLineSentences.TenderingMessages.ProcedureReplyEditAtLeastOneLotMustBeReplied.Value);

                        AddValidationErrorMessage(message);

                        return false;
                    }
                }

                //Validate

                ValidateProcedureReplyQuestionnaireResponseMessage validateResponse = null;
                // Asks the service to validate the saved questionnaire. This relies on the earlier
                // Save, because the request sends only the reply id and not the form data.
                using (TenderingServiceClient tenderingClient = new TenderingServiceClient())
                {
                    // The reply id is unwrapped three levels deep, so the current reply must
                    // already have an id at this point.
                    ValidateProcedureReplyQuestionnaireRequestMessage validateRequest = new ValidateProcedureReplyQuestionnaireRequestMessage(this.CurrentUserContext)
                    {
                        ReplyId = Model.CurrentReply.Value.Id.Value.Value
                    };

                    validateResponse = tenderingClient.ValidateProcedureReplyQuestionnaire(validateRequest);
                }

                // A null response is not treated as invalid, and the method continues to the
                // mainform repair.
                if (validateResponse != null && !validateResponse.IsValid)
                {
                    // An invalid result with no error messages still returns false, but it adds no
                    // message to explain why.
                    if (validateResponse.ErrorMessages != null && validateResponse.ErrorMessages.Count > 0)
                    {
                        // Each service error becomes its own message with the Questionnaire label
                        // as a prefix, so two errors produce two messages.
                        foreach (string errorMessage in validateResponse.ErrorMessages.Items)
                        {
                            TranslatorValueWrapper questionnaireLabel = new TranslatorValueWrapper()
                            {
                                ScreenCode = "BusinessLine.Tendering.ProcedureReplyEdit.stpQuestionnaireStep",
                                ScopeCode = SentenceTypeDataContract.MULTIPLE,
                                DefaultValue = new StringValueWrapper("Questionnaire")
                            };

                            string message = questionnaireLabel.Value + " - " + errorMessage;

                            AddValidationErrorMessage(message);
                        }
                    }

                    return false;
                }

                //Repair mainform

                RepairMainformResponseMessage repairMainformResponse = null;

                // Runs only after validation passes. It sends the reply id together with the buyer
                // PPI from the contract notice.
                using (TenderingServiceClient tenderingClient = new TenderingServiceClient())
                {
                    RepairMainformRequestMessage repairMainformRequest = new RepairMainformRequestMessage(this.CurrentUserContext)
                    {
                        ReplyId = Model.CurrentReply.Value.Id.Value.Value,
                        BuyerPPI = Model.ContractNoticePPI.Value
                    };

                    repairMainformResponse = tenderingClient.RepairMainform(repairMainformRequest);
                }

                // As with validation, a null response is not treated as a failure, and only an
                // explicit Success of false stops the lock.
                if (repairMainformResponse != null && !repairMainformResponse.Success)
                {
                    TranslatorValueWrapper questionnaireLabel = new TranslatorValueWrapper()
                    {
                        ScreenCode = "BusinessLine.Tendering.ProcedureReplyEdit.stpQuestionnaireStep",
                        ScopeCode = SentenceTypeDataContract.MULTIPLE,
                        DefaultValue = new StringValueWrapper("Questionnaire")
                    };

                    // The service gives no detail here, so one fixed locking-error sentence is
                    // shown under the Questionnaire label.
                    string message = string.Format("{0} - {1}", questionnaireLabel.Value, BusinessLineSentences.TenderingMessages.ReplyErrorLockingQuestionnaire.Value);

                    AddValidationErrorMessage(message);

                    return false;
                }

                //PRINT ONLY IF NOT COUNTER PROPOSAL

                if (!Model.CurrentReply.Value.IsCounterProposal.HasValue ||
                    (Model.CurrentReply.Value.IsCounterProposal.HasValue && Model.CurrentReply.Value.IsCounterProposal.Value.HasValue && !Model.CurrentReply.Value.IsCounterProposal.Value.Value))
                {

                    // The condition above prints when the counter-proposal flag is missing
                    // entirely or is explicitly false. When the outer wrapper exists but its inner
                    // value is unset, printing is skipped.
                    try
                    {
                        // An ArchiveClientException from printing stops the lock. Other exception
                        // types are not caught here and propagate to the caller.
                        PrintDivisionsForLockQuestionnaire();
                    }
                    catch (ArchiveClientException archiveException)
                    {
                        // The full exception is logged, while the user sees only a generic
                        // archive-storing message.
                        LogHelper.Instance.Error(archiveException);
                        // The message is added as INFORMATION rather than as a validation error,
                        // even though the method then returns false.
                        AddMessageToPanel(MessageType.INFORMATION, MarketplaceSentences.TenderingMessages.ArchiveStoringFileGenericError.Value);
                        return false;
                    }
                }

                //Lock questionnaire

                UploadQuestionnaireResponseMessage response = null;
                // Builds the lock request from the state gathered so far. It reads
                // DivisionToDocumentsMap and CreatedPDFDOcuments, so it must run after the print
                // step.
                using (TenderingServiceClient procedureCreationClient = new TenderingServiceClient())
                {
                    // Here the reply id is unwrapped one level less than in the earlier requests.
                    UploadQuestionnaireRequestMessage request = new UploadQuestionnaireRequestMessage(this.CurrentUserContext)
                    {
                        ReplyId = Model.CurrentReply.Value.Id.Value,
                        RequestIdentifier = Model.ProcedureRequestUID.Value
                    };

                    // BuyerPPI is set on this request only when there are division documents to
                    // send.
                    if (DivisionToDocumentsMap != null && DivisionToDocumentsMap.Count > 0)
                    {
                        // Both the contract list and its inner Items list are created here,
                        // because they are not initialised elsewhere in this method and Add below
                        // needs them.
                        request.DocumentsKVP = new CustomListDataContract<KeyValuePairDataContract>();
                        request.DocumentsKVP.Items = new CustomList<KeyValuePairDataContract>();
                        request.BuyerPPI = Model.ContractNoticePPI.Value;

                        // Each division name becomes the Key of one pair, and its mapped value
                        // from DivisionToDocumentsMap becomes the Value.
                        foreach (string groupName in DivisionToDocumentsMap.Keys)
                        {
                            KeyValuePairDataContract kvp = new KeyValuePairDataContract
                            {
                                Key = groupName,
                                Value = DivisionToDocumentsMap[groupName]
                            };

                            request.DocumentsKVP.Items.Add(kvp);
                        }
                    }

                    // Supplier Documents
                    if (CreatedPDFDOcuments != null && CreatedPDFDOcuments.Count > 0)
                    {
                        // The PDF list is created only when there are PDFs. Otherwise PDFDocuments
                        // is left as the request created it.
                        request.PDFDocuments = new CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract>();
                        request.PDFDocuments.Items = new CustomList<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract>();

                        foreach (DocumentModel documentModel in CreatedPDFDOcuments)
                        {
                            // Each DocumentModel is converted to its service contract form through
                            // DocumentsModelsAdapter before it is added.
                            request.PDFDocuments.Items.Add(DocumentsModelsAdapter.Transform(documentModel));
                        }
                    }

                    // This is the call that actually locks the questionnaire. All the earlier
                    // steps only prepare for it.
                    response = procedureCreationClient.UploadQuestionnaire(request);
                }

                // Only a non-null, successful response updates the local model. A null response
                // skips both this branch and the error branch.
                if (response != null && response.Success)
                {
                    //Questionnaire locked

                    Model.CurrentReply.Value.Data.Value.QuestionnaireLocked.Value = true;

                    //Update proposal version

                    Model.CurrentReply.Value.Data.Value.VersionNumber.Value = response.ReplyDataVersioNumber;
                    // The total and both version numbers come from the response, so later saves
                    // from this screen use the versions produced by the lock.
                    Model.CurrentReply.Value.TotalValue.Value = response.ReplyTotalValue;
                    Model.CurrentReply.Value.VersionNumber.Value = response.ReplyVersionNumber;

                    //Supplier Documents

                    if (response.ReplyEnvelopeItemDocsUpdated != null && response.ReplyEnvelopeItemDocsUpdated.Count > 0)
                    {
                        // For each updated document returned by the service, the matching
                        // questionnaire document node is searched for across every envelope and
                        // item.
                        foreach (AlneDex.Services.Marketplace.Contracts.Tendering.ReplyEnvelopeItemDocDataContract replyEnvelopeItemDocDataContract in response.ReplyEnvelopeItemDocsUpdated.Items)
                        {
                            // The found flag lets the inner break also end the item and envelope
                            // loops, because C# has no labelled break.
                            bool found = false;

                            ReplyEnvelopeItemDocModelValueNode dataToUpdate = null;

                            foreach (ReplyEnvelopeModelValueNode envelopeNode in Model.CurrentReply.Value.ReplyEnvelopes.Value)
                            {
                                if (found) //if end of anything loop double break
                                {
                                    break;
                                }

                                foreach (ReplyEnvelopeItemModelValueNode itemNode in envelopeNode.Value.Items.Value)
                                {
                                    if (found) //if end of anything loop double break
                                    {
                                        break;
                                    }

                                    // Items without a Documents value are skipped, so a null
                                    // document list does not stop the search.
                                    if (itemNode.Value.Documents.HasValue)
                                    {
                                        // Only documents flagged as the questionnaire or the
                                        // questionnaire PDF are compared by Id. Other documents
                                        // with the same Id never match.
                                        foreach (ReplyEnvelopeItemDocModelValueNode envelopeDocNode in itemNode.Value.Documents.Value)
                                        {
                                            //QUESTIONNAIRE OR PDF QUESTIONNAIRE
                                            if ((envelopeDocNode.Value.IsQuestionnaire.HasValue && envelopeDocNode.Value.IsQuestionnaire.Value.HasValue && envelopeDocNode.Value.IsQuestionnaire.Value.Value) ||
                                                (envelopeDocNode.Value.IsQuestionnairePDF.HasValue && envelopeDocNode.Value.IsQuestionnairePDF.Value.HasValue && envelopeDocNode.Value.IsQuestionnairePDF.Value.Value))
                                            {
                                                //if questionnaire is proper ID
                                                if (envelopeDocNode.Value.Id.Value == replyEnvelopeItemDocDataContract.Id)
                                                {
                                                    // The first match wins, and the remaining documents,
                                                    // items and envelopes are not examined.
                                                    dataToUpdate = envelopeDocNode;
                                                    found = true;

                                                    break;
                                                }
                                            }
                                        }
                                    }
                                }
                            }

                            // An updated document with no matching node on screen is ignored and
                            // does not add a new node.
                            if (dataToUpdate != null)
                            {
                                // The screen's HideOnScreen value is copied onto the contract, so
                                // the replacement below keeps the current visibility instead of
                                // taking the value from the service.
                                if (dataToUpdate.Value.HideOnScreen.HasValue && dataToUpdate.Value.HideOnScreen.Value.HasValue)
                                {
                                    replyEnvelopeItemDocDataContract.HideOnScreen = dataToUpdate.Value.HideOnScreen.Value;
                                }

                                // The whole node value is replaced with a new model built from the
                                // contract. Passing a null model means every field is taken from
                                // the contract.
                                dataToUpdate.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform((ReplyEnvelopeItemDocModel)null, replyEnvelopeItemDocDataContract);
                            }
                        }
                    }

                    //Lots

                    if (response.UpdatedLotsDVP != null && response.UpdatedLotsDVP.Items != null && response.UpdatedLotsDVP.Items.Count > 0)
                    {
                        // In each pair the Id identifies the lot, the Key carries the new lot
                        // value, and the Value holds the new version number as a string.
                        foreach (AlneDex.Services.Marketplace.Contracts.Common.DecimalValuePairDataContract dvp in response.UpdatedLotsDVP.Items)
                        {
                            NodeBase<LotModelValueNode> lot = Model.CurrentLots.Value;
                            // SingleOrDefault throws if two lots share the same Id. A lot Id that
                            // is not found is skipped.
                            LotModelValueNode lotNode = lot.SingleOrDefault(obj => obj.Value.Id.Value == dvp.Id);

                            if (lotNode != null)
                            {
                                // For example, Key 1250.5 with Value "3" sets the lot value to
                                // 1250.5 and its version to 3.
                                lotNode.Value.Value.Value = (decimal)dvp.Key;
                                // Int32.Parse throws a FormatException when the version string is
                                // not a whole number.
                                lotNode.Value.VersionNumber.Value = Int32.Parse(dvp.Value);
                            }
                        }
                    }
                }
                else if (response != null && !response.Success)
                {
                    // Each failure message is added with the Questionnaire label as a prefix.
                    // These use AddGenericValidationErrorMessage, unlike the earlier steps.
                    if (response.ErrorMessages != null && response.ErrorMessages.Items != null)
                    {
                        foreach (string errorMessage in response.ErrorMessages.Items)
                        {
                            TranslatorValueWrapper questionnaireLabel = new TranslatorValueWrapper()
                            {
                                ScreenCode = "BusinessLine.Tendering.ProcedureReplyEdit.stpQuestionnaireStep",
                                ScopeCode = SentenceTypeDataContract.MULTIPLE,
                                DefaultValue = new StringValueWrapper("Questionnaire")
                            };

                            string message = string.Format("{0} - {1}", questionnaireLabel.Value, errorMessage);

                            AddGenericValidationErrorMessage(message);
                        }

                        // This return is inside the error-list check, so it is reached only when
                        // the response carries error items.
                        return false;
                    }
                }
            }

            return true;
        }
    }
}
