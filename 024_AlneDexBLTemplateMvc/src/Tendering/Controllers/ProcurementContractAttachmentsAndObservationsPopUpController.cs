/*
 * Backs a pop-up for editing a procurement contract's buyer internal comment and its attachment
 * list, then saving both through the tendering service. Documents come in by picking existing
 * company documents or by uploading. Either way, each document passes through GetDocument, which
 * adds a "ProcurementContract" owner and persists it. The result is then appended to both
 * ContractAttachments and AttachmentsIds on the model. Removing an attachment drops the matching
 * entry from both lists, so the two lists must stay in step. After each change the attachments
 * grid and the add button are re-rendered, and the button's "docsIds" argument is rebuilt from the
 * current attachments.
 */
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.Community.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using System.Web.UI;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Documents;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Communication;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Wrappers;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public class ProcurementContractAttachmentsAndObservationsPopUpController : ProcurementContractAttachmentsAndObservationsPopUpControllerGenerated
    {
        /// <summary>
        /// Only delegates to the generated base; no extra mapping of the init response happens
        /// here.
        /// </summary>
        protected override void FillModel(InitProcurementContractAttachmentsAndObservationsPopUpModelResponseMessage resp)
        {
            base.FillModel(resp);
        }

        /// <summary>
        /// Saves only when the contract already has a UniqueIdentifier; otherwise it does nothing.
        /// It returns an EmptyResult in every case, so any feedback reaches the page through panel
        /// messages or the modal close.
        /// </summary>
        protected override ActionResult SaveAllInternal(FormCollection frmData)
        {
            if (Model.CurrentProcurementContract.Value.UniqueIdentifier.HasValue)
            {
                using (TenderingServiceClient proxy = new TenderingServiceClient())
                {
                    EditProcurementContractAttachmentsCommentsRequestMessage request = new EditProcurementContractAttachmentsCommentsRequestMessage(CurrentUserContext);
                    EditProcurementContractAttachmentsCommentsResponseMessage response = null;

                    request.ProcurementContractUniqueidentifier = Model.CurrentProcurementContract.Value.UniqueIdentifier.Value;
                    // The comment is sent only when it is present, not blank and shorter than 5000
                    // characters. For example, 4999 characters are sent with the current UTC time
                    // and user code. Blank or missing comments leave the three comment fields on
                    // the request unset.
                    if (Model.CurrentProcurementContract.Value.InternalComments.HasValue && !string.IsNullOrWhiteSpace(Model.CurrentProcurementContract.Value.InternalComments.Value) && Model.CurrentProcurementContract.Value.InternalComments.Value.Length < 5000)
                    {
                        request.BuyerInternalComment = Model.CurrentProcurementContract.Value.InternalComments.Value;
                        request.CommentEditDate = DateTime.UtcNow;
                        request.CommentUserCode = CurrentUserContext.UserCode;
                    }
                    else if (Model.CurrentProcurementContract.Value.InternalComments.HasValue && !string.IsNullOrWhiteSpace(Model.CurrentProcurementContract.Value.InternalComments.Value) && Model.CurrentProcurementContract.Value.InternalComments.Value.Length >= 5000)
                    {
                        // Falls back to the sentence's default text when no localized value is
                        // set.
                        AddMessageToPanel(MessageType.Warning, BusinessLineSentences.TenderingMessages.CommentNotSaved.Value ?? BusinessLineSentences.TenderingMessages.CommentNotSaved.DefaultValue.Value);
                    }


                    // Document ids are taken from ContractAttachments rather than AttachmentsIds.
                    // ListDocumentsId is assigned only when at least one id was collected, so an
                    // empty attachment list leaves the request property at its initial value.
                    if (Model.CurrentProcurementContract.Value.ContractAttachments.HasValue)
                    {
                        CustomListDataContract<long> listDocumentsId = new CustomListDataContract<long>();
                        foreach (var item in Model.CurrentProcurementContract.Value.ContractAttachments.Value)
                        {
                            listDocumentsId.Add(item.Value.Id.Value.Value);
                        }
                        if (listDocumentsId.Count > 0)
                        {
                            request.ListDocumentsId = listDocumentsId;
                        }
                    }
                    // When Saved is false the modal stays open and no message is added by this
                    // method.
                    response = proxy.EditProcurementContractAttachmentsComments(request);
                    if (response.Saved)
                    {
                        // Closing the modal also runs the opener's callback action.
                        CloseModalAndCallOpenerCallBackAction();
                    }
                }
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Handles the result of the company-documents picker. Each picked document is attached to
        /// this contract and appended to the model, then the grid and the add button are
        /// re-rendered.
        /// </summary>
        protected override ActionResult OnContractAttachmentAddedInternal()
        {
            // Reads the picker pop-up's model stored under the popup model key; a null result
            // skips all work.
            SelectCompanyDocsModel model = GetModelInstance<SelectCompanyDocsModel>(OnContractAttachmentAddedPopupModelKey);

            DocumentModelValueNode documentNode = null;

            if (model != null && model.SelectedDocs.HasValue)
            {
                CustomList<DocumentModelValueNode> documents = new CustomList<DocumentModelValueNode>();

                if (model.SelectedDocs.Value.ChildNodesCount > 0)
                {
                    // Selected entries hold document Ids and are matched against CompanyDocuments
                    // by Id; ids with no match are skipped.
                    foreach (Int64ValueNode node in model.SelectedDocs.Value.ChildNodes)
                    {
                        DocumentModelValueNode found = model.CompanyDocuments.Value.ChildNodes.FirstOrDefault(o => o.Value.Id.Value == node.Value);
                        if (found != null)
                        {
                            // A fresh node is built and only seven fields are copied from the
                            // persisted document. Other fields, such as Owners, are not carried
                            // into the model.
                            documentNode = new DocumentModelValueNode();
                            documentNode.Value = new DocumentModel();
                            DocumentModel document = null;
                            // SaveToCompanyDocs wraps a nullable bool, so cloning happens only
                            // when both layers have a value and it is true. A missing or false
                            // flag attaches the picked document itself.
                            if (found.Value.SaveToCompanyDocs.HasValue && found.Value.SaveToCompanyDocs.Value.HasValue && found.Value.SaveToCompanyDocs.Value.Value)
                            {
                                document = GetDocument(found.Value, true);
                            }
                            else
                            {
                                document = GetDocument(found.Value, false);
                            }

                            documentNode.Value.FileId.Value = document.FileId.Value;
                            documentNode.Value.Description.Value = document.Description.Value;
                            documentNode.Value.Name.Value = document.Name.Value;
                            documentNode.Value.UploadedDateTime.Value = document.UploadedDateTime.Value;
                            documentNode.Value.IsSigned.Value = document.IsSigned.Value;
                            documentNode.Value.Type.Value = document.Type.Value;
                            documentNode.Value.Id.Value = document.Id.Value;

                            documents.Add(documentNode);
                        }
                    }
                }

                // The model lists are created only when there is something to add, and the grid is
                // re-rendered only in that case.
                if (documents.Count > 0)
                {
                    InitContractAttachmentsAndAttachmentsIdsIfNeeded();

                    foreach (DocumentModelValueNode document in documents)
                    {
                        // Appending to both lists in the same order keeps AttachmentsIds and
                        // ContractAttachments paired for removal and for the docsIds argument.
                        Model.CurrentProcurementContract.Value.AttachmentsIds.Value.AddChildNode(new Int64ValueNode(document.Value.Id.Value.Value));
                        Model.CurrentProcurementContract.Value.ContractAttachments.Value.AddChildNode(document);
                    }

                    InitAndRenderContractAttachmentsElements();
                }

                // The add button is re-rendered whenever a selection exists, even if nothing
                // matched, so its docsIds argument reflects the current list.
                InitAndRenderAddGenElement();
            }

            return new EmptyResult();
        }

        private void InitAndRenderAddGenElement()
        {
            // The argument must be rebuilt before rendering, because the button's HTML carries the
            // docsIds value.
            InitializeAddGenElement();

            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                _btnAddGen.Render(writer);
            }
        }

        /// <summary>
        /// Rebuilds the "docsIds" argument on the button's modal-dialog trigger from the FileIds of
        /// the current attachments. It throws InvalidProgramException when the trigger or the
        /// argument is missing. SingleOrDefault throws if more than one matches.
        /// </summary>
        public override void InitializeAddGenElement()
        {
            base.InitializeAddGenElement();

            MVCViewElementOpenPageInModalDialogBoxTrigger popupTrigger = (MVCViewElementOpenPageInModalDialogBoxTrigger)_btnAddGen.OnClick.SingleOrDefault(item => item is MVCViewElementOpenPageInModalDialogBoxTrigger);
            if (popupTrigger != null)
            {
                MVCViewArgument arg = popupTrigger.Arguments.SingleOrDefault(item => item.Name == "docsIds");
                if (arg != null)
                {
                    // The list check tests AttachmentsIds, but the values are joined from
                    // ContractAttachments, which relies on the two lists being in step. For
                    // example, attachments with FileIds 12 and 40 give "12,40"; no ids give an
                    // empty string.
                    arg.Value = new StringValueWrapper(Model.CurrentProcurementContract.Value.AttachmentsIds.HasValue && Model.CurrentProcurementContract.Value.AttachmentsIds.Value.HasChildNodes ? string.Join(",", Model.CurrentProcurementContract.Value.ContractAttachments.Value.ChildNodes.Select(item => item.Value.FileId.Value)) : string.Empty);
                }
                else
                {
                    throw new InvalidProgramException("AddGenElement: DocsIds");
                }
            }
            else
            {
                throw new InvalidProgramException("AddGenElement: MVCViewElementOpenPopupViewTrigger");
            }
        }

        private void InitAndRenderContractAttachmentsElements()
        {
            // The grid element is initialised from the model before rendering, so changes made to
            // the lists just before the call show up in the HTML.
            InitializeContractAttachmentsElement();

            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                _grdContractAttachments.Render(writer);
            }
        }

        /// <summary>
        /// Both lists must exist before anything is appended, because the callers call AddChildNode
        /// on their Value directly.
        /// </summary>
        private void InitContractAttachmentsAndAttachmentsIdsIfNeeded()
        {
            InitContractAttachmentsIfNeeded();
            InitContractAttachmentsIdsIfNeeded();
        }

        private void InitContractAttachmentsIdsIfNeeded()
        {
            if (!Model.CurrentProcurementContract.Value.AttachmentsIds.HasValue)
            {
                Model.CurrentProcurementContract.Value.AttachmentsIds.Value = new NodeBase<Int64ValueNode>();
            }
        }

        private void InitContractAttachmentsIfNeeded()
        {
            if (!Model.CurrentProcurementContract.Value.ContractAttachments.HasValue)
            {
                Model.CurrentProcurementContract.Value.ContractAttachments.Value = new NodeBase<DocumentModelValueNode>();
            }
        }

        /// <summary>
        /// Removes the selected attachments from both model lists, then re-renders the grid and the
        /// add button. An empty selection only produces a warning and renders nothing.
        /// </summary>
        protected override ActionResult RemoveContractAttachmentsInternal()
        {
            if (Model.ContractAttachmentsSelection.Value.ChildNodesCount > 0)
            {
                // Selection entries are document Ids, not FileIds, and are compared against
                // AttachmentsIds values and attachment Ids. An id found in only one list is still
                // removed from that list.
                foreach (Int64ValueNode attachId in Model.ContractAttachmentsSelection.Value)
                {
                    Int64ValueNode foundId = Model.CurrentProcurementContract.Value.AttachmentsIds.Value.FirstOrDefault(item => item.Value == attachId.Value);
                    if (foundId != null)
                    {
                        Model.CurrentProcurementContract.Value.AttachmentsIds.Value.RemoveChildNode(foundId);
                    }

                    DocumentModelValueNode foundNode = Model.CurrentProcurementContract.Value.ContractAttachments.Value.FirstOrDefault(item => item.Value.Id.Value == attachId.Value);
                    if (foundNode != null)
                    {
                        Model.CurrentProcurementContract.Value.ContractAttachments.Value.RemoveChildNode(foundNode);
                    }
                }

                // The selection is reset so the re-rendered grid shows nothing selected and a
                // repeat call without a new selection gets the warning.
                Model.ContractAttachmentsSelection.Value = new NodeBase<Int64ValueNode>();

                InitializeContractAttachmentsElement();
                using (HtmlTextWriter writer = CreateHtmlTextWriter())
                {
                    _grdContractAttachments.Render(writer);
                }
                AddMessageToPanel(MessageType.Success, BusinessLineSentences.TenderingMessages.ProcurementContractEditRemoveContractAttachmentsSuccess.Value);

                // docsIds must be rebuilt after removal so the picker no longer sees removed
                // files.
                InitializeAddGenElement();
                using (HtmlTextWriter writer = CreateHtmlTextWriter())
                {
                    _btnAddGen.Render(writer);
                }
            }
            else
            {
                AddMessageToPanel(MessageType.Warning, BusinessLineSentences.TenderingMessages.ProcurementContractEditRemoveContractAttachmentsSelectionValidation.Value);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Handles the upload pop-up's result. The stored model is either a DocumentUploaderModel
        /// or a DocumentAlternateUploadModel, and each exposes its documents through a differently
        /// named property.
        /// </summary>
        protected override ActionResult OnContractAttachmentUploadedInternal()
        {
            DocumentUploaderModel uploadModel = null;
            DocumentAlternateUploadModel alternateUploadModel = null;
            MVCInstanceModelBase modelInstance = GetModelInstance<MVCInstanceModelBase>(OnContractAttachmentUploadedPopupModelKey);
            CustomList<DocumentModelValueNode> documents = new CustomList<DocumentModelValueNode>();

            if (modelInstance is DocumentUploaderModel)
            {
                uploadModel = (DocumentUploaderModel)modelInstance;
            }
            else if (modelInstance is DocumentAlternateUploadModel)
            {
                alternateUploadModel = (DocumentAlternateUploadModel)modelInstance;
            }

            DocumentModelValueNode documentNode = null;

            // The lists are created before any document is processed, so they exist even when the
            // upload returned nothing.
            InitContractAttachmentsAndAttachmentsIdsIfNeeded();

            if (uploadModel != null)
            {
                documents.AddRange(uploadModel.DocumentList.Value);
            }
            else
            {
                documents.AddRange(alternateUploadModel.Documents.Value);
            }

            if (documents.Count() > 0)
            {
                foreach (DocumentModelValueNode document in documents)
                {
                    documentNode = new DocumentModelValueNode();
                    documentNode.Value = new DocumentModel();
                    DocumentModel currentDoc = null;
                    // Same rule as for picked documents: only an explicit true SaveToCompanyDocs
                    // causes a cloned copy to be attached.
                    if (document.Value.SaveToCompanyDocs.HasValue && document.Value.SaveToCompanyDocs.Value.HasValue && document.Value.SaveToCompanyDocs.Value.Value)
                    {
                        currentDoc = GetDocument(document.Value, true);
                    }
                    else
                    {
                        currentDoc = GetDocument(document.Value, false);
                    }

                    // As with picked documents, only these seven fields reach the model node; the
                    // Id copied last is what AttachmentsIds receives below.
                    documentNode.Value.FileId.Value = currentDoc.FileId.Value;
                    documentNode.Value.Description.Value = currentDoc.Description.Value;
                    documentNode.Value.Name.Value = currentDoc.Name.Value;
                    documentNode.Value.UploadedDateTime.Value = currentDoc.UploadedDateTime.Value;
                    documentNode.Value.IsSigned.Value = currentDoc.IsSigned.Value;
                    documentNode.Value.Type.Value = currentDoc.Type.Value;
                    documentNode.Value.Id.Value = currentDoc.Id.Value;

                    Model.CurrentProcurementContract.Value.AttachmentsIds.Value.AddChildNode(new Int64ValueNode(documentNode.Value.Id.Value.Value));
                    Model.CurrentProcurementContract.Value.ContractAttachments.Value.AddChildNode(documentNode);
                }
            }

            // The grid, the success message and the add button are rendered even when the upload
            // produced no documents.
            InitAndRenderContractAttachmentsElements();
            AddMessageToPanel(MessageType.Success, BusinessLineSentences.TenderingMessages.ProcurementContractEditOnContractAttachmentAddedSuccess.Value);
            InitAndRenderAddGenElement();

            return new EmptyResult();
        }

        /// <summary>
        /// Adds an owner entry linking the document to the current contract, persists it and
        /// returns the persisted model. Callers read FileId and Id from the returned model.
        /// </summary>
        private DocumentModel GetDocument(DocumentModel document, bool clone)
        {
            DocumentModel src = null;

            // With clone true, a copy made by Clone(true) has its owners cleared, so the persisted
            // copy lists only this contract as owner. With clone false, the caller's own document
            // gets the owner appended and is persisted in place.
            if (clone)
            {
                src = document.Clone(true);
                src.Owners.Value.ClearChildNodes();
            }
            else
            {
                src = document;
            }

            OwnerModel owner = new OwnerModel();
            owner.OwnerType.Value = "ProcurementContract";
            // The owner code is the contract's UniqueIdentifier, read without a HasValue check.
            owner.Code.Value = Model.CurrentProcurementContract.Value.UniqueIdentifier.Value;
            src.Owners.Value.AddChildNode(new OwnerModelValueNode(owner));
            src.Persist();

            return src;
        }

        /// <summary>
        /// Sends the browser to the file download when the document is available; otherwise it
        /// shows the reason returned by the helper.
        /// </summary>
        protected override ActionResult DownloadContractAttachmentInternal()
        {
            MessageType type = MessageType.Success;
            string message = null;
            // DocumentAvailableWithMessage fills the message type and text through its out
            // parameters, so the Success and null initial values are replaced by the call.
            if (DocHelper.DocumentAvailableWithMessage(DownloadContractAttachmentId, null, out type, out message))
            {
                using (HtmlTextWriter writer = CreateHtmlTextWriter())
                {
                    // The redirect is written into the response as HTML rather than returned as a
                    // redirect result, which fits the EmptyResult returned below.
                    WriteRedirectToUrl(writer, ArchiveHelper.GetRetrieveFileURL(DownloadContractAttachmentId.Value, false, false));
                }
            }
            else
            {
                AddMessageToPanel(type, message);
            }

            return new EmptyResult();
        }
    }
}
