/*
 * Customizes the generated reply envelope controller in four places: adding ad hoc documents to
 * the current envelope, building the confidential cell of a document row, checking a signature id
 * against the model's invalid signatures, and deleting a signature from an envelope document. Each
 * of them reads Model state: CurrentEnvelope, ReplyBaseState or InvalidSignatures. The add and
 * delete paths report problems by adding error messages and returning an EmptyResult instead of
 * calling the parent action. On success they refresh the view state and return through
 * CallParentAction.
 */
using System;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using System.Web.Mvc;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using AlneDex.DataSheetManager.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using System.Linq;
using static AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences;
using AlneDex.BLTemplate.Mvc.Helpers;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.UIElements;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    /// <summary>
    /// Custom ReplyEnvelopeController
    /// </summary>
    public partial class ReplyEnvelopeController : ReplyEnvelopeControllerGenerated
    {
        #region Methods

        /// <summary>
        /// Reads the popup's DocumentGroupEditModel, rejects the whole selection if any selected
        /// document is already in the current envelope, then adds the documents to the envelope
        /// item flagged as ad hoc. With no selection details it returns an EmptyResult; with
        /// details but no child nodes it skips all work and still calls the parent action.
        /// </summary>
        protected override ActionResult OnAdhocDocumentAddedInternal()
        {
            var docGroup = GetModelInstance<DocumentGroupEditModel>(OnAdhocDocumentAddedPopupModelKey);

            if (docGroup.SelectedDocumentDetails.HasValue)
            {
                if (docGroup.SelectedDocumentDetails.Value.ChildNodesCount > 0)
                {
                    // The duplicate check covers the whole selection before anything is added, so
                    // one duplicate stops all of them; e.g. selecting three documents where the
                    // second is already present adds none and shows one error naming the second.
                    foreach (var document in docGroup.SelectedDocumentDetails.Value)
                    {
                        if (document.Value.DocumentId.HasValue)
                        {
                            var docId = document.Value.DocumentId.Value;
                            // DocumentId wraps a second nullable level, so both are checked before
                            // the raw id is read.
                            if (docId.HasValue)
                            {
                                if (Model.CurrentEnvelope.Value.ContainsDocument(document.Value.DocumentId.Value.Value))
                                {
                                    var message =
                                        string.Format(
                                            BusinessLineSentences.TenderingMessages.ReplyEnvelopeDocumentAlreadyExists.Value,
                                            document.Value.Name.Value);
                                    Messages.Add(new MVCViewMessage()
                                    {
                                        MessageType = MessageType.Error,
                                        Text = message
                                    });
                                    return new EmptyResult();
                                }
                            }
                        }
                    }

                    // The target is the first item whose AdHocDocumentsItem node has a value that
                    // is true; if no item qualifies nothing is added, but the signing list update,
                    // validation refresh and parent action still run.
                    var item = Model.CurrentEnvelope.Value.Items.Value.FirstOrDefault(
                        itm => itm.Value.AdHocDocumentsItem.HasValue && itm.Value.AdHocDocumentsItem.Value.HasValue && itm.Value.AdHocDocumentsItem.Value.Value);
                    if (item != null)
                    {
                        try
                        {
                            AddDocumentsToEnvelopeItem(item, docGroup.SelectedDocumentDetails.Value);
                        }
                        catch (Exception e)
                        {
                            // Only an exception whose message contains this exact text becomes a
                            // user message; any other failure is rethrown unchanged, so different
                            // wording would no longer match and would surface as an exception.
                            if (e.Message.Contains("Unable to add document in a Approved or Delivered reply."))
                            {
                                Messages.Add(new MVCViewMessage()
                                {
                                    MessageType = MessageType.Error,
                                    Text = BusinessLineSentences.TenderingMessages.ReplyEnvelopeDocumentImpossibleToAdd.Value
                                });
                                return new EmptyResult();
                            }
                            else
                            {
                                throw;
                            }
                        }
                    }

                    // Runs after the documents are added, and before validation messages and
                    // Refresh(true), so those steps see the new documents.
                    UpdateDocumentsToSign();

                    Model.CurrentEnvelope.Value.RefreshValidationMessages();
                    Refresh(true);
                }

                return CallParentAction();
            }
            else
            {
                return new EmptyResult();
            }
        }

        /// <summary>
        /// For contract formalization replies the cell is rebuilt here with the confidential status
        /// span as its only child; every other state, including a null state, uses the base cell.
        /// </summary>
        public override MVCViewTableCell InitializeConfidencialCellElement(MVCViewElement parent, ReplyEnvelopeItemDocModelValueNode documentsItem, int rowIdxDocuments, ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater)
        {
            ReplyStateDataContract? replyState = Model.ReplyBaseState.Value;
            bool isContractReply = replyState != null && replyState == ReplyStateDataContract.ContractFormalization;

            if (isContractReply)
            {
                // The Id embeds the envelope item row index and then the document row index, so it
                // differs for each document of each item; e.g. item row 1, document row 0 gives
                // ..._trRow2_1_..._trRow1_0_tdCellConfidential.
                MVCViewTableCell elementReturn = new MVCViewTableCell()
                {
                    Controller = this,
                    Id =
                        $"fdsContentDefinitionP2Gen_tblTableContentDefinition_trRow2_tdCell1_rptEnvelopeItemRepeater_rpteEnvelopeItems_trRow2_{rowIdxEnvelopeItemRepeater}_tdCell1_tblTableDocumentsHeader_rptDocuments_rpteElements1_trRow1_{rowIdxDocuments}_tdCellConfidential",
                    ParentElement = parent,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };

                var spanIsConfidentialStatus = InitializeSpanIsConfidentialStatusElement(elementReturn, documentsItem,
                    rowIdxDocuments, item, rowIdxEnvelopeItemRepeater);
                elementReturn.ChildElements.Add(spanIsConfidentialStatus);

                return elementReturn;
            }
            else
            {
                return base.InitializeConfidencialCellElement(parent, documentsItem, rowIdxDocuments, item, rowIdxEnvelopeItemRepeater);
            }
        }

        protected override bool IsInvalidSignature(object arg0)
        {
            return IsInvalidSignatureGeneric(arg0);
        }

        /// <summary>
        /// Returns false for a null arg0 or a null list; otherwise arg0 goes through its string
        /// form to a long, so text that is not a number makes Convert.ToInt64 throw a
        /// FormatException.
        /// </summary>
        private bool IsInvalidSignatureGeneric(object arg0)
        {
            return arg0 != null && Model.InvalidSignatures != null &&
                   Model.InvalidSignatures.Contains(Convert.ToInt64(arg0.ToString()));
        }

        /// <summary>
        /// Requires both ids. Searches every envelope item for the document with the requested id,
        /// removes the matching signature from its original document, clears IsSigned when no
        /// signatures remain, then persists and refreshes.
        /// </summary>
        protected override ActionResult DeleteSignatureInternal()
        {
            if (DeleteSignatureReplyEnvelopeItemDocId != null && DeleteSignatureSignatureId != null)
            {
                foreach (var item in Model.CurrentEnvelope.Value.Items.Value)
                {
                    if (item.Value.Documents.HasValue)
                    {
                        ReplyEnvelopeItemDocModelValueNode doc = item.Value.Documents.Value.FirstOrDefault(di => di.Value.Id.Value.Value == DeleteSignatureReplyEnvelopeItemDocId.Value);
                        if (doc != null)
                        {
                            if (doc.Value.OriginalDocumentAux.HasValue)
                            {
                                var document = doc.Value.OriginalDocumentAux.Value;
                                if (document.Signatures.HasValue && document.Signatures.HasChildNodes)
                                {
                                    var signatures = document.Signatures.Value;
                                    SignatureModelValueNode signatureToDelete = signatures.FirstOrDefault(s => s.Value.Id.Value.Value == DeleteSignatureSignatureId.Value) as SignatureModelValueNode;
                                    if (signatureToDelete != null)
                                    {
                                        document.Signatures.Value.RemoveChildNode(signatureToDelete);
                                        // IsSigned is cleared only after the last signature goes;
                                        // e.g. removing one of two signatures leaves it true.
                                        if (!document.Signatures.Value.HasChildNodes)
                                        {
                                            document.IsSigned.Value = false;
                                        }

                                        document.Persist();
                                        Refresh();
                                        // Success returns at once, so the remaining items are not
                                        // searched.
                                        return CallParentAction(MessageType.Success, CommonLibrarySentences.DocumentsMessages.SignatureRemovedSuccessfully.Value);
                                    }
                                    else
                                    {
                                        // A missing signature adds an error but the loop continues
                                        // over later items, so one call can add more than one
                                        // error before ending with an EmptyResult.
                                        AddMessageToPanel(MessageType.Error, CommonLibrarySentences.DocumentsMessages.SignatureNotRemoved.Value);
                                    }
                                }
                                else
                                {
                                    AddMessageToPanel(MessageType.Error, CommonLibrarySentences.DocumentsMessages.SignatureNotRemoved.Value);
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                AddMessageToPanel(MessageType.Error, CommonLibrarySentences.DocumentsMessages.SignatureNotRemoved.Value);
            }

            // Reached whenever no signature was removed; if no item holds a document with the
            // requested id, no error message is added at all.
            return new EmptyResult();
        }

        #endregion

    }
}
