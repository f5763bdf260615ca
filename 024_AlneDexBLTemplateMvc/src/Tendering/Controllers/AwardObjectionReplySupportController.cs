/*
 * Drives a modal form in which a buyer answers an objection raised against an award, by creating,
 * viewing and submitting the objection decision and managing its attachments. CreateInternal
 * starts a new, editable decision tied to the current award and objection. ViewInternal loads the
 * objection's existing decision from the tendering service and shows it read-only with the reply
 * message's attachments. Every attachment action edits the same
 * Model.CurrentObjectionDecisionDocuments list by document id and, once it has changed the list,
 * returns RefreshAttachmentsInternal to re-render it. The context menus built here point popups
 * back to AttachAttachments, OnAttachmentChanged, OnDocumentsSigned and RemoveFile.
 * SubmitObjectionReplyInternal runs a chain of checks before sending the reply, then reloads the
 * objections and closes the modal.
 */
using AlneDex.BLTemplate.Mvc.Authorization;
using AlneDex.BLTemplate.Mvc.Common.Controllers;
using AlneDex.BLTemplate.Mvc.Common.Models;
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.Mvc.Marketplace.Common.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Services.Marketplace.Contracts.Marketplace;
using AlneDex.Services.Marketplace.Contracts.CommonData;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.Tendering.Generated;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.DataTypes;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Company;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using AlneDex.Services.Marketplace.Contracts.Marketplace;
using AlneDex.Services.Marketplace.Contracts.CommonData;
using AlneDex.BLTemplate.Mvc.Common.Helpers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    /// <summary>
    /// Overrides hooks of the generated base controller. Model, the action parameters (CreateId,
    /// ViewId, RemoveFileDocumentId, DownloadFileDocumentId, the popup model keys) and the
    /// underscore-prefixed view elements used below all come from that base class.
    /// </summary>
    public class AwardObjectionReplySupportController : Generated.AwardObjectionReplySupportControllerGenerated
    {
        /// <summary>
        /// Seeds a blank decision before the base create action renders it, so the form opens bound
        /// to this award and this objection rather than to data left in the model.
        /// </summary>
        protected override ActionResult CreateInternal()
        {
            Model.CurrentObjectionDecision.Value = new ObjectionDecisionModel();
            // The decision is tied to the award through the award's numeric Id, and to the
            // objection through CreateId, the objection message id passed to the action.
            Model.CurrentObjectionDecision.Value.AwardObjectionDecisionsId.Value = Model.CurrentAward.Value.Id.Value.Value;
            Model.CurrentObjectionDecision.Value.ObjectionMessageId.Value = CreateId;
            // The starting state comes from CreateObjectionDecision. SubmitObjectionReplyInternal
            // refuses to send until State has a value, and shows AwardEditSelectDecision instead.
            Model.CurrentObjectionDecision.Value.State.Value = CreateObjectionDecision.Value;
            // A fresh, empty attachment list, so documents attached for an earlier decision in the
            // same model do not carry over into this one.
            Model.CurrentObjectionDecisionDocuments.Value = new NodeBase<DocumentModelValueNode>();

            // Editable here. ViewInternal sets the same flag to false.
            Model.CurrentObjectionDecision.IsEnabled = true;
            return base.CreateInternal();
        }

        /// <summary>
        /// Shows an existing decision read-only. ViewId is matched against the ids in
        /// Model.ReceivedObjections. If that objection has a DecisionId, the decision is fetched
        /// and its attachments are loaded. Otherwise the model keeps whatever decision it already
        /// holds. In both cases it renders through base.CreateInternal, just as CreateInternal
        /// does.
        /// </summary>
        protected override ActionResult ViewInternal()
        {
            // Identificação da Reclamação atribuída à decisão
            GetObjectionMessagesByAwardUniqueIdentifierQueryResultSetModelValueNode objection = Model.ReceivedObjections.Value.FirstOrDefault(o => o.Value.Id.Value.Value == ViewId.Value);
            // Each link of the chain may be missing. An unknown ViewId, or an objection that has
            // not been answered yet, skips the service call and only disables the form.
            if(objection != null &&
                objection.Value != null &&
                objection.Value.DecisionId != null &&
                objection.Value.DecisionId.Value.HasValue)
            {
                //obter a decisão associada à reclamação
                using (TenderingServiceClient tsc = new TenderingServiceClient())
                {
                    // The request carries CurrentUserContext, as every service request in this
                    // controller does.
                    ObjectionDecisionGetByIdRequestMessage rq = new ObjectionDecisionGetByIdRequestMessage(CurrentUserContext);
                    rq.Id = objection.Value.DecisionId.Value.Value;
                    ObjectionDecisionGetByIdResponseMessage rs = tsc.ObjectionDecisionGetById(rq);
                    if(rs != null &&
                        rs.QueryResult != null)
                    {
                        // Replaces the whole decision model with the record the service returned.
                        // Only a non-null QueryResult gets this far.
                        Model.CurrentObjectionDecision.Value = TenderingModelsAdapter.Transform(null, rs.QueryResult);
                        // Must run after the decision is replaced, because LoadDocuments reads
                        // ReplyMessageId from the new decision.
                        LoadDocuments();
                    }
                }
            }
            // Read-only whether or not a decision was found.
            Model.CurrentObjectionDecision.IsEnabled = false;
            return base.CreateInternal();
        }

        /// <summary>
        /// Rebuilds the attachment list from the reply message stored with the decision. The
        /// decision's ReplyMessageId is sent to the messages service. Each attachment it returns is
        /// converted into a DocumentModelValueNode, in the order the service lists them.
        /// </summary>
        private void LoadDocuments()
        {
            if (Model.CurrentObjectionDecision != null &&
                Model.CurrentObjectionDecision.HasValue)
            {
                // Cleared before the call, so a message with no attachments leaves an empty list
                // and not the previous decision's documents.
                Model.CurrentObjectionDecisionDocuments.Value = new NodeBase<DocumentModelValueNode>();
                using (MessagesServiceClient msc = new MessagesServiceClient())
                {
                    GetMessageWithAttachmentsRequestMessage rq = new GetMessageWithAttachmentsRequestMessage(CurrentUserContext);
                    // The reply message id has to be set on a loaded decision; that value is read
                    // directly.
                    rq.Message = Model.CurrentObjectionDecision.Value.ReplyMessageId.Value.Value;
                    GetMessageWithAttachmentsResponseMessage rs = msc.GetMessageWithAttachments(rq);
                    // When the message or its attachment list is missing, the freshly emptied list
                    // is kept as is.
                    if(rs.Message != null &&
                        rs.MessageAttachments != null &&
                        rs.MessageAttachments.Items != null)
                    {
                        foreach (DocumentDataContract d in rs.MessageAttachments.Items)
                        {
                            DocumentModelValueNode attDocNode = new DocumentModelValueNode();
                            // Each contract is converted into a new DocumentModel and then wrapped
                            // in its own node before being appended.
                            attDocNode.Value = DocumentsModelsAdapter.Transform((DocumentModel)null, d);
                            Model.CurrentObjectionDecisionDocuments.Value.AddChildNode(attDocNode);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Checks run in this order: recipients (Target), reasons text, special characters,
        /// decision state, archive availability of the attachments. The first failure adds an error
        /// to the panel and ends the action, so the modal stays open. The reply is sent only when
        /// every check passes.
        /// </summary>
        protected override ActionResult SubmitObjectionReplyInternal(FormCollection frmData)
        {
            if (Model.CurrentObjectionDecision.Value.Target == null || !Model.CurrentObjectionDecision.Value.Target.HasValue)
            {
                // No recipient chosen, so the user is asked to select recipients.
                AddMessageToPanel(MessageType.Error, Helpers.BusinessLineSentences.TenderingMessages.AwardEditSelectRecipients.Value);
            }
            else
            {
                // Reasons must be present before the special-character check reads them.
                if (!Model.CurrentObjectionDecision.Value.Reasons.HasValue)
                {
                    AddMessageToPanel(MessageType.Error, Helpers.BusinessLineSentences.TenderingMessages.AwardEditReasonsRequired.Value);
                }
                else
                {
                    // Remoção de caracteres inválidos na mensagem
                    if ((RemoveSpecialCharactersInMessage()))
                    {
                        // The reasons have already been stripped and re-rendered at this point.
                        // Submission is blocked for this round, so the user sees the cleaned text
                        // and has to submit again.
                        AddMessageToPanel(MessageType.Error, CommonLibrarySentences.MessagesMessages.MessageHasSpecialCharacters.Value);
                        // This branch returns directly. The other error branches fall through to
                        // the final EmptyResult.
                        return new EmptyResult();
                    }

                    //Submissão da decisão associada à reclamação
                    if (Model.CurrentObjectionDecision.Value.State.Value.HasValue)
                    {
                        // msgType and msgText keep these defaults when there are no attachments,
                        // because then DocHelper is never called.
                        MessageType msgType = MessageType.Success;
                        string msgText = "";
                        // Null when no documents are attached, which skips the availability check
                        // and sends a null document list to the service.
                        CustomListDataContract<long> docIds = GetDocumentIds(Model.CurrentObjectionDecisionDocuments.Value);

                        // Starts as true so a decision without attachments goes straight to
                        // submission.
                        bool documentsAvailable = true;
                        if (docIds != null)
                        {
                            // Asks whether every attached id can be used in the archive. On
                            // failure, the message type and text it returns are shown as they are
                            // in the else branch below.
                            documentsAvailable = DocHelper.DocumentsAvailableWithMessage(docIds, out msgType, out msgText); //anexos disponíveis no archive
                        }

                        if (documentsAvailable)
                        {
                            // The fully qualified client is a different type from the unqualified
                            // TenderingServiceClient, which resolves through the using directives
                            // and is used for reads in this controller.
                            using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient tsc = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
                            {
                                AlneDex.BLTemplate.Services.Contracts.Tendering.SubmitObjectionReplyRequestMessage rq = new AlneDex.BLTemplate.Services.Contracts.Tendering.SubmitObjectionReplyRequestMessage(CurrentUserContext);
                                // Sends the converted decision, the attached ids, and the award's
                                // PPI, request and award unique identifiers taken from
                                // CurrentAward.
                                rq.ObjectionDecision = TenderingModelsAdapter.Transform(Model.CurrentObjectionDecision.Value);
                                rq.ObjectionDecisionDocuments = docIds;
                                rq.PPIUniqueIdentifier = Model.CurrentAward.Value.PPI.Value;
                                rq.RequestUniqueIdentifier = Model.CurrentAward.Value.RequestUniqueIdentifier.Value;
                                rq.AwardUniqueIdentifier = Model.CurrentAward.Value.UniqueIdentifier.Value;

                                tsc.SubmitObjectionReply(rq);
                            }
                            // Drops the submitted decision from the model once the service call
                            // returns.
                            Model.CurrentObjectionDecision.Value = new ObjectionDecisionModel();

                            // Vai buscar possíveis reclamações submetidas
                            using (TenderingServiceClient tsc = new TenderingServiceClient())
                            {
                                // Reloads the award's objections so ReceivedObjections reflects
                                // the reply just sent when the list is shown or viewed again.
                                GetObjectionMessagesByAwardUniqueIdentifierRequestMessage rq = new GetObjectionMessagesByAwardUniqueIdentifierRequestMessage(CurrentUserContext);
                                rq.AwardUniqueIdentifier = Model.CurrentAward.Value.UniqueIdentifier.Value;
                                // Reads the same PPI node as the submit request, here through a
                                // string cast instead of .Value.
                                rq.PPI = (string)Model.CurrentAward.Value.PPI;
                                // A start of 1 and an end of long.MaxValue ask for the whole list
                                // in one call.
                                rq.StartIdx = 1;
                                rq.EndIdx = long.MaxValue;
                                GetObjectionMessagesByAwardUniqueIdentifierResponseMessage rs = tsc.GetObjectionMessagesByAwardUniqueIdentifier(rq);
                                // Replaces the entire objection list with the service result.
                                Model.ReceivedObjections.Value = TenderingModelsAdapter.Transform(null, rs.QueryResult);
                            }

                            using (HtmlTextWriter tw = CreateHtmlTextWriter())
                            {
                            }

                            // The success message is queued before the modal closes.
                            AddMessageToPanel(MessageType.Success, Helpers.BusinessLineSentences.TenderingMessages.AwardEditSubmitObjectionReplySuccess.Value);


                            // Closes the modal and calls OnObjectionChanged on the opener's
                            // Tendering AwardEdit page so that page can update its objection data.
                            CloseModalAndCallOpenerAction("Tendering", "AwardEdit", "OnObjectionChanged");
                        }
                        else
                        {
                            // Shows the type and text that DocHelper produced for the unavailable
                            // attachments.
                            AddMessageToPanel(msgType, msgText);
                        }
                    }
                    else
                    {
                        // Target and reasons are set but no decision state was chosen.
                        AddMessageToPanel(MessageType.Error, Helpers.BusinessLineSentences.TenderingMessages.AwardEditSelectDecision.Value);
                    }
                }
            }

            // All outcomes reach the browser as panel messages or written output, so the action
            // itself returns no view.
            return new EmptyResult();
        }

        /// <summary>
        /// Returns true only when the reasons text contains characters that
        /// StringHelper.CheckSpecialCharactersCCE flags. In that case the text is replaced by
        /// StringHelper.RemoveSpecialCharactersCCE's output and the reasons textarea is rendered
        /// into the response, so the browser shows the stripped text. With null reasons, or nothing
        /// flagged, the model is left unchanged and false is returned.
        /// </summary>
        private bool RemoveSpecialCharactersInMessage()
        {
            bool retVal = false;

            if (Model.CurrentObjectionDecision.Value.Reasons != null && Model.CurrentObjectionDecision.Value.Reasons.Value != null)
            {
                if (StringHelper.CheckSpecialCharactersCCE(Model.CurrentObjectionDecision.Value.Reasons.Value))
                {
                    string txt = StringHelper.RemoveSpecialCharactersCCE(Model.CurrentObjectionDecision.Value.Reasons.Value);

                    //remove caracteres especiais da mensagem
                    Model.CurrentObjectionDecision.Value.Reasons.Value = txt;

                    // The element is rebuilt after the model change so that the render below
                    // writes the stripped text, not the original.
                    InitializeDecisionReasonsElement();
                    using (HtmlTextWriter tw = CreateHtmlTextWriter())
                    {
                        _txaDecisionReasons.Render(tw);
                    }



                    retVal = true; //Caracteres especiais existentes na mensagem
                }
            }

            return retVal;
        }

        /// <summary>
        /// Collects the ids of the attached documents in list order. Example: nodes with ids 10, 11
        /// and 12 give [10, 11, 12]. A null or empty list gives null rather than an empty list, and
        /// the submit path relies on that to skip the availability check. Each document's Id is
        /// read directly, so every attached document is expected to have one.
        /// </summary>
        private CustomListDataContract<long> GetDocumentIds(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<DocumentModelValueNode> documents)
        {
            CustomListDataContract<long> retVal = null;
            if (documents != null && documents.ChildNodesCount > 0)
            {
                retVal = new CustomListDataContract<long>();

                foreach (DocumentModelValueNode doc in documents)
                {
                    retVal.Add(doc.Value.Id.Value.Value);
                }
            }

            return retVal;
        }

        #region Generated

        public override void InitializeObjectionsDecisionAddDocumentsElement()
        {
            // The base initializer runs first, so the menu styling and links set afterwards are
            // added on top of what it creates.
            base.InitializeObjectionsDecisionAddDocumentsElement();
            _cmObjectionsDecisionAddDocuments.ButtonTitle = Helpers.BusinessLineSentences.TenderingMessages.ActionsContextMenuTitle;
            _cmObjectionsDecisionAddDocuments.CssClass = "ContextMenu4";
            _cmObjectionsDecisionAddDocuments.MenuButtonCssClass = "btn btn-sm ContextMenuButton_6";
            _cmObjectionsDecisionAddDocuments.MenuButtonNoContentCssClass = "ContextMenuButtonNoContent_4";
            _cmObjectionsDecisionAddDocuments.MenuContentCssClass = "CleanContextMenuItemsContainer_4";

            //Popup Upload
            MVCViewLink launchPopupLink = new MVCViewLink(null);
            // First link: opens the alternate upload page in a separate popup window.
            launchPopupLink.Id = "CreateDocumentPopup";
            launchPopupLink.CssClass = "DropdownAttachmentIcon";
            launchPopupLink.Text = new StringValueWrapper(BusinessLineSentences.TenderingMessages.UploadDocumentsActionLabel.Value);
            // The popup is 750 by 550, scrollable and resizable. It receives the model's
            // SignatureType and saveToCompanyDocs set to true.
            launchPopupLink.OnClick.Add(
                new MVCViewElementOpenPopupViewTrigger()
                {
                    AreaName = "Documents",
                    ControllerName = "DocumentAlternateUpload",
                    ActionName = "Index",
                    PopupWindowName = "Upload",
                    PopupWidth = 750,
                    PopupHeight = 550,
                    ShowScrollBars = true,
                    PopupResizable = true,
                    Arguments = new MVCViewArgumentCollection(
                        new MVCViewArgument()
                        {
                            Name = "signatureType",
                            Value = Model.SignatureType
                        },
                        new MVCViewArgument()
                        {
                            Name = "saveToCompanyDocs",
                            Value = new BooleanValueWrapper(true)
                        }
                    ),
                    CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AreaName, ControllerName, "AttachAttachments")
                });
            // The link is passed to GetServiceActionConfiguration together with the action it
            // opens, before being added to the menu.
            GetServiceActionConfiguration(new List<string>() { "DocumentAlternateUpload.Index" }, launchPopupLink);
            _cmObjectionsDecisionAddDocuments.Links.Add(launchPopupLink);

            //Add from CompanyDocument
            MVCViewLink launchCompanyDocPopupLink = new MVCViewLink(null);
            // Second link: picks existing company documents in a 650 by 500 modal dialog. Its
            // callback goes to the same AttachAttachments action, which tells the two sources
            // apart by the popup model's type.
            launchCompanyDocPopupLink.Id = "SelectFromCompanyDocsGen";
            launchCompanyDocPopupLink.CssClass = "DropdownCompanyDocIcon";
            launchCompanyDocPopupLink.Text = BusinessLineSentences.TenderingMessages.BuyerDossierInternalDocumentsAddCompanyDoc;
            launchCompanyDocPopupLink.OnClick.Add(
                new MVCViewElementOpenPageInModalDialogBoxTrigger
                {
                    AreaName = "Documents",
                    ControllerName = "SelectCompanyDocs",
                    ActionName = "Index",
                    ModalDialogId = "ButtonAddDocumentModal",
                    DialogWidth = 650,
                    DialogHeight = 500,
                    IframeScrollBar = true,
                    ShowTitle = true,
                    ModalClose = true,
                    CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AreaName, ControllerName, "AttachAttachments"),
                }
            );
            GetServiceActionConfiguration(new List<string>() { "SelectCompanyDocs.Index" }, launchCompanyDocPopupLink);
            _cmObjectionsDecisionAddDocuments.Links.Add(launchCompanyDocPopupLink);
        }

        public override void InitializeObjectionDecisionDocumentsOptionsElement()
        {
            // Builds the options menu for the attachment grid: a bulk remove link and another
            // company-document picker.
            base.InitializeObjectionDecisionDocumentsOptionsElement();
            _cmObjectionDecisionDocumentsOptions.ButtonTitle = BusinessLineSentences.TenderingMessages.ActionsContextMenuTitle;
            _cmObjectionDecisionDocumentsOptions.CssClass = "ContextMenu4";
            _cmObjectionDecisionDocumentsOptions.MenuButtonCssClass = "btn btn-sm ContextMenuButton_6";
            _cmObjectionDecisionDocumentsOptions.MenuButtonNoContentCssClass = "ContextMenuButtonNoContent_4";
            _cmObjectionDecisionDocumentsOptions.MenuContentCssClass = "CleanContextMenuItemsContainer_4";

            MVCViewLink removeDocLink = new MVCViewLink(null);
            removeDocLink.Id = "removeDoc";
            removeDocLink.Text = BusinessLineSentences.TenderingMessages.BuyerDossierInternalDocumentsRemove;
            // Posts to RemoveAttachments by Ajax, blocking the form while the request runs.
            removeDocLink.OnClick.Add(
                new MVCViewElementCallActionTrigger
                {
                    ActionName = "RemoveAttachments",
                    ControllerName = ControllerName,
                    AreaName = AreaName,
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Post,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument()
                    {
                        Name = "grdAttachmentsGridSelection",
                        Value = new MVCViewSelectionArgumentValue() {GridId = GetId("grdAttachmentsGrid"), MultiSelection = true }
                    })
                });
            // Registered against this controller's RemoveAttachments action.
            GetServiceActionConfiguration(new List<string>() { ControllerName + ".RemoveAttachments" }, removeDocLink);
            _cmObjectionDecisionDocumentsOptions.Links.Add(removeDocLink);

            //Add from CompanyDocument
            MVCViewLink launchCompanyDocPopupLink = new MVCViewLink(null);
            launchCompanyDocPopupLink.Id = "addCompanyDoc";
            launchCompanyDocPopupLink.Text = BusinessLineSentences.TenderingMessages.BuyerDossierInternalDocumentsAddCompanyDoc;
            // DocsIds is sent as an empty string here.
            string idSelected = "";
            launchCompanyDocPopupLink.OnClick.Add(
                new MVCViewElementOpenPageInModalDialogBoxTrigger
                {
                    ModalDialogId = "ButtonAddCompanyDocumentModal",
                    AreaName = "Documents",
                    ControllerName = "SelectCompanyDocs",
                    ActionName = "Index",
                    DialogWidth = 800,
                    DialogHeight = 600,
                    IframeScrollBar = true,
                    ShowTitle = true,
                    ModalClose = true,
                    Arguments = new MVCViewArgumentCollection(
                        new MVCViewArgument()
                        {
                            Name = "ProcessCodeBuyer",
                            Value = Model.CurrentAward.Value.PPI
                        },
                        new MVCViewArgument()
                        {
                            Name = "DocsIds",                            
                            Value = new StringValueNode(idSelected)
                        }
                    ),
                    CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AreaName, ControllerName, "AttachAttachments")
                }
            );
            GetServiceActionConfiguration(new List<string>() { "SelectCompanyDocs.Index" }, launchCompanyDocPopupLink);
            _cmObjectionDecisionDocumentsOptions.Links.Add(launchCompanyDocPopupLink);
        }
        #endregion


        #region Attachments - Startup
        /// <summary>
        /// Callback target of the upload and company-document popups. The popup's model is fetched
        /// by AttachAttachmentsPopupModelKey, and its documents are read according to its type. An
        /// upload model supplies Documents. A company-document model supplies SelectedDocs ids,
        /// which are looked up in CompanyDocuments. Every other popup model is treated as a
        /// DocumentUploaderModel and supplies DocumentList. The collected nodes are merged into the
        /// decision's list by id.
        /// </summary>
        protected override ActionResult AttachAttachmentsInternal()
        {
            MVCInstanceModelBase modelInstance = GetModelInstance<MVCInstanceModelBase>(AttachAttachmentsPopupModelKey);
            NodeBase<DocumentModelValueNode> documents = new NodeBase<DocumentModelValueNode>();

            if (modelInstance is DocumentAlternateUploadModel)
            {
                NodeBase<DocumentModelValueNode> popupModelDocuments = ((DocumentAlternateUploadModel)modelInstance).Documents.Value;

                foreach (DocumentModelValueNode doc in popupModelDocuments)
                {
                    DocumentModel docModelValue = doc.Value;

                    documents.AddChildNode(doc);
                }
            }
            else if (modelInstance is SelectCompanyDocsModel)
            {
                // Build a new list to avoid duplicates
                if (((SelectCompanyDocsModel)modelInstance).SelectedDocs.Value.ChildNodesCount > 0)
                {
                    // Selected ids are resolved in selection order. An id with no matching company
                    // document is skipped.
                    foreach (Int64ValueNode node in ((SelectCompanyDocsModel)modelInstance).SelectedDocs.Value.ChildNodes)
                    {
                        DocumentModelValueNode doc = ((SelectCompanyDocsModel)modelInstance).CompanyDocuments.Value.ChildNodes.FirstOrDefault(o => o.Value.Id.Value == node.Value);
                        if (doc != null)
                        {
                            documents.AddChildNode(doc);
                        }
                    }
                }

            }
            else
            {
                NodeBase<DocumentModelValueNode> popupModelDocuments = ((DocumentUploaderModel)modelInstance).DocumentList.Value;
                foreach (DocumentModelValueNode doc in popupModelDocuments)
                {
                    DocumentModel docModelValue = doc.Value;
                    documents.AddChildNode(doc);
                }
            }
            // Guards the merge below when the list was never created, for example if a popup
            // returns before CreateInternal ran.
            if (!Model.CurrentObjectionDecisionDocuments.HasValue)
            {
                Model.CurrentObjectionDecisionDocuments.Value = new NodeBase<DocumentModelValueNode>();
            }

            // With nothing collected, the grid is not re-rendered.
            if (documents.ChildNodesCount > 0)
            {
                foreach (DocumentModelValueNode doc in documents)
                {
                    // Merge by id: an existing entry with the same id is removed, then the
                    // incoming node is appended. Example: current ids [5, 7] plus incoming [7, 9]
                    // gives [5, 7, 9], where 7 is now the popup's node.
                    DocumentModelValueNode actualDoc = Model.CurrentObjectionDecisionDocuments.Value.FirstOrDefault(item => item.Value.Id.Value.Value == doc.Value.Id.Value.Value);
                    if (actualDoc != null)
                    {
                        Model.CurrentObjectionDecisionDocuments.Value.RemoveChildNode(actualDoc);
                    }
                    Model.CurrentObjectionDecisionDocuments.Value.AddChildNode(doc);
                }
                return RefreshAttachmentsInternal();
            }
            return new EmptyResult();
        }
        #endregion

        #region Attachments - Actions

        /// <summary>
        /// Removes every selected id from the attachment list. Ids that no longer match a document
        /// are ignored. With no selection, an error message is shown and nothing is re-rendered.
        /// </summary>
        protected override ActionResult RemoveAttachmentsInternal()
        {
            if (Model.CurrentObjectionDecisionDocumentsSelectedIds.HasValue && Model.CurrentObjectionDecisionDocumentsSelectedIds.Value.ChildNodesCount > 0)
            {
                foreach (Int64ValueNode idToRemove in Model.CurrentObjectionDecisionDocumentsSelectedIds.Value)
                {
                    DocumentModelValueNode docToRemove = Model.CurrentObjectionDecisionDocuments.Value.FirstOrDefault(item => item.Value.Id.Value == idToRemove.Value);
                    if (docToRemove != null)
                    {
                        Model.CurrentObjectionDecisionDocuments.Value.RemoveChildNode(docToRemove);
                    }
                }

                // Clears the selection so a later call does not apply the same ids again.
                Model.CurrentObjectionDecisionDocumentsSelectedIds.Value = new NodeBase<Int64ValueNode>();

                return RefreshAttachmentsInternal();
            }

            AddMessageToPanel(MessageType.Error, BusinessLineSentences.TenderingMessages.AwardAttachmentNoneSelection.Value);
            return new EmptyResult();
        }

        /// <summary>
        /// Every attachment action that changes the list ends here. The four elements are rebuilt
        /// from the current model, because they are built from it, and then written to the response
        /// in the order spacer, add menu, container, grid.
        /// </summary>
        protected override ActionResult RefreshAttachmentsInternal()
        {
            InitializeAttachmentsGenElement();
            InitializeAttachmentsGridElement();
            InitializeObjectionsDecisionAddDocumentsElement();
            InitializeObjectionDecisionDocumentsContainerElement();

            using (HtmlTextWriter tw = CreateHtmlTextWriter())
            {
                _spnAttachmentsGen.Render(tw);
                _cmObjectionsDecisionAddDocuments.Render(tw);
                _divObjectionDecisionDocumentsContainer.Render(tw);
                _grdAttachmentsGrid.Render(tw);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Handles the row menu's remove link, whose DocumentId argument arrives as
        /// RemoveFileDocumentId. A missing id or an id not in the list returns an empty result,
        /// with no message and no refresh.
        /// </summary>
        protected override ActionResult RemoveFileInternal()
        {
            if (RemoveFileDocumentId.HasValue)
            {
                DocumentModelValueNode doc = Model.CurrentObjectionDecisionDocuments.Value.FirstOrDefault(item => item.Value.Id.Value.Value == RemoveFileDocumentId.Value);
                if (doc != null)
                {
                    Model.CurrentObjectionDecisionDocuments.Value.RemoveChildNode( doc);
                    return RefreshAttachmentsInternal();
                }
            }
            return new EmptyResult();
        }

        #endregion

        #region Attachment option - override to properly set the ID of the clicked doc

        /// <summary>
        /// Extends the per-row menu of the attachment grid with change, sign and remove links. Each
        /// one carries the row document's id, so the handler knows which entry to replace or
        /// remove.
        /// </summary>
        public override MVCViewContextMenu InitializeAttachmentGridOptionsElement(MVCViewElement fDActionsColColumn, DocumentModelValueNode item, int rowIdxPreliminarReportDocument)
        {
            MVCViewContextMenu _cmAttachmentGridOptions = base.InitializeAttachmentGridOptionsElement(fDActionsColColumn, item, rowIdxPreliminarReportDocument);

            _cmAttachmentGridOptions.ButtonTitle = AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.BuyerDossierWorkAreaCreateRequestOptionsText;

            //Popup Change doc
            MVCViewLink changeLink = new MVCViewLink(null);
            changeLink.Id = "changeLink";
            changeLink.Text = AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.ContextMenuChangeText;
            // The model key travels as an explicit mkey argument because CreateUrl is given null
            // for the key here, and CallerDocumentId names the row being replaced.
            Dictionary<string, object> configOpenPopupReturnActionArguments = new Dictionary<string, object>()
            {
                 { "mkey", Model.ModelKey.Value },
                 { "CallerDocumentId", item.Value.Id.Value },
            };
            changeLink.OnClick.Add(
                new MVCViewElementOpenPageInModalDialogBoxTrigger()
                {
                    ModalDialogId = "ButtonAddSingleDocumentModal",
                    AreaName = "Documents",
                    ControllerName = "AddSingleDocument",
                    ActionName = "Index",
                    DialogWidth = 650,
                    DialogHeight = 500,
                    IframeScrollBar = true,
                    ShowTitle = true,
                    ModalClose = true,
                    CallBackUrl = MVCHelper.CreateUrl(null, AreaName, ControllerName, "OnAttachmentChanged", configOpenPopupReturnActionArguments)
                });
            _cmAttachmentGridOptions.Links.Add(changeLink);


            //Sign doc
            MVCViewLink signLink = new MVCViewLink(null);
            signLink.Id = "signLink";
            signLink.Text = AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.ContextMenuSignText;
            // A new dictionary with the same two entries, built for the sign callback.
            configOpenPopupReturnActionArguments = new Dictionary<string, object>()
            {
                 { "mkey", Model.ModelKey.Value },
                 { "CallerDocumentId", item.Value.Id.Value },
            };
            // Opens the signing page for this single document id in a 750 by 550 popup.
            // OnDocumentsSigned then refreshes the entry from the documents service.
            signLink.OnClick.Add(
                new MVCViewElementOpenPopupViewTrigger()
                {
                    AreaName = "Documents",
                    ControllerName = "DocumentUploader",
                    ActionName = "MultiSignatureInclude2",
                    PopupWindowName = "Sign",
                    PopupWidth = 750,
                    PopupHeight = 550,
                    ShowScrollBars = true,
                    PopupResizable = true,
                    Arguments = new MVCViewArgumentCollection(
                        new MVCViewArgument()
                        {
                            Name = "documentIds",
                            Value = item.Value.Id
                        },
                        new MVCViewArgument()
                        {
                            Name = "signatureType",
                            Value = Model.SignatureType
                        }
                        ),
                    CallBackUrl = MVCHelper.CreateUrl(null, AreaName, ControllerName, "OnDocumentsSigned", configOpenPopupReturnActionArguments)
                });
            _cmAttachmentGridOptions.Links.Add(signLink);

            //Remove doc

            MVCViewLink removerLink = new MVCViewLink(null);
            removerLink.Id = "removeLink";
            removerLink.Text = AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.ContextMenuRemoveText;
            // Ajax GET to RemoveFile with the model key and this row's DocumentId.
            removerLink.OnClick.Add(
                new MVCViewElementCallActionTrigger()
                {
                    ActionName = "RemoveFile",
                    ControllerName = ControllerName,
                    AreaName = AreaName,
                    UseAjax = true,
                    IncludeModelKey = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(
                        new MVCViewArgument()
                        {
                            Name = "DocumentId",
                            Value = item.Value.Id
                        }
                        )
                });
            _cmAttachmentGridOptions.Links.Add(removerLink);

            return _cmAttachmentGridOptions;
        }

        /// <summary>
        /// Callback after the change dialog. The popup model is fetched by
        /// OnAttachmentChangedPopupModelKey, and DocumentSelectedId is looked up in its
        /// DocumentsToAdd. Seven fields are copied into a new DocumentModel. When the caller id is
        /// known, both the replaced row and any existing row with the new id are removed before the
        /// new node is appended. Without a selection or a match, nothing changes.
        /// </summary>
        protected override ActionResult OnAttachmentChangedInternal()
        {
            AddSingleDocumentModel popupModel = GetModelInstance<AddSingleDocumentModel>(OnAttachmentChangedPopupModelKey);
            if (popupModel.DocumentSelectedId.HasValue)
            {
                DocumentSearchByExtQueryResultSetModelValueNode doc = popupModel.DocumentsToAdd.Value.FirstOrDefault(d => d.Value.Id.Value == popupModel.DocumentSelectedId.Value);
                DocumentModelValueNode docModelNode = null;
                if (doc != null)
                {
                    // A fresh node and model are built, so the list does not share objects with
                    // the popup's search results.
                    docModelNode = new DocumentModelValueNode();
                    docModelNode.Value = new DocumentModel();
                    docModelNode.Value.FileId.Value = doc.Value.FileId.Value;
                    docModelNode.Value.Description.Value = doc.Value.Description.Value;
                    docModelNode.Value.Name.Value = doc.Value.Name.Value;
                    docModelNode.Value.UploadedDateTime.Value = doc.Value.UploadedDateTime.Value;
                    docModelNode.Value.IsSigned.Value = doc.Value.IsSigned.Value;
                    docModelNode.Value.Type.Value = doc.Value.Type.Value;
                    docModelNode.Value.Id.Value = doc.Value.Id.Value;
                }

                if (docModelNode != null)
                {
                    // Example: list [3, 8], caller 3, chosen 8. Removing 3 and then 8 before
                    // appending gives [8]. These removals only run when CallerDocumentId is
                    // present.
                    if (OnAttachmentChangedCallerDocumentId.HasValue)
                    {
                        DocumentModelValueNode currentViewNode = Model.CurrentObjectionDecisionDocuments.Value.FirstOrDefault(o => o.Value.Id.Value.Value == OnAttachmentChangedCallerDocumentId.Value);
                        if (currentViewNode != null)
                        {
                            Model.CurrentObjectionDecisionDocuments.Value.RemoveChildNode(currentViewNode);
                        }
                        DocumentModelValueNode currentSearchIdNode = Model.CurrentObjectionDecisionDocuments.Value.FirstOrDefault(o => o.Value.Id.Value.Value == docModelNode.Value.Id.Value);
                        if (currentSearchIdNode != null)
                        {
                            Model.CurrentObjectionDecisionDocuments.Value.RemoveChildNode(currentSearchIdNode);
                        }
                    }
                    Model.CurrentObjectionDecisionDocuments.Value.AddChildNode(docModelNode);

                    return RefreshAttachmentsInternal();
                }
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Callback after signing. The signing popup's model is fetched by
        /// OnDocumentsSignedPopupModelKey, its document ids are gathered, and the current records
        /// are requested from the documents service. The first returned record is merged into the
        /// popup's first document node, matching the single id the sign link sends. That node then
        /// replaces the entry with the same id in the decision's list. A success message is queued
        /// and the grid is refreshed.
        /// </summary>
        protected override ActionResult OnDocumentsSignedInternal()
        {
            DocumentUploaderModel modelInstance = GetModelInstance<DocumentUploaderModel>(OnDocumentsSignedPopupModelKey);
            DocumentModelValueNode docNode = null; 
            CustomList<long> docIds = new CustomList<long>();
            if (modelInstance.DocumentList != null)
            {
                foreach (DocumentModelValueNode doc in modelInstance.DocumentList.Value)
                {
                    docIds.Add(doc.Value.Id.Value.Value);
                }
                using (DocumentsServiceClient dsc = new DocumentsServiceClient())
                {
                    GetDocumentsByIdRequestMessage rq = new GetDocumentsByIdRequestMessage(CurrentUserContext);
                    rq.IdList = new Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord(docIds);
                    GetDocumentsByIdResponseMessage rs = dsc.GetDocumentsById(rq);
                    if(rs != null && rs.QueryResult != null && rs.QueryResult.Items != null)
                    {
                        docNode = modelInstance.DocumentList.Value.FirstOrDefault();
                        // The fetched record is applied onto the existing model of the popup's
                        // node, so the entry carries the signed state returned by the service.
                        docNode.Value = DocumentsModelsAdapter.Transform(docNode.Value, rs.QueryResult.Items[0]);
                    }
                }
            }

            // The signed node takes the place of the entry with the same id and is appended at the
            // end of the list.
            DocumentModelValueNode objectionToReplaceDoc = Model.CurrentObjectionDecisionDocuments.Value.FirstOrDefault(o => o.Value.Id.Value == docNode.Value.Id.Value);

            if(objectionToReplaceDoc != null && objectionToReplaceDoc.HasValue)
            {
                Model.CurrentObjectionDecisionDocuments.Value.RemoveChildNode(objectionToReplaceDoc);
            }

            Model.CurrentObjectionDecisionDocuments.Value.AddChildNode(docNode);

            // Added to Messages directly rather than through AddMessageToPanel, as the other
            // actions do.
            Messages.Add(new MVCViewMessage() { MessageType = MessageType.Success, Text = BusinessLineSentences.TenderingMessages.AwardEditOnDocumentsSignedSuccess.Value });

            return RefreshAttachmentsInternal();
        }

        #endregion

        protected override ActionResult AttachAttachmentsCompanyDocsInternal()
        {
            // Only delegates to the base implementation.
            return base.AttachAttachmentsCompanyDocsInternal();
        }

        // Method to transform a model into a document ready to be saved in the archive
        private DocumentModel GetDocument(DocumentModel document, bool clone)
        {
            // When clone is true, the owner is added to a copy whose owners were cleared first, so
            // the award becomes its only owner. When clone is false, the caller's model is changed
            // in place and the award is appended to its existing owners.
            DocumentModel retVal = null;

            // Clone the document model so the changes will not be reflected in all the Model places.
            if (clone)
            {
                retVal = document.Clone(true);
                //clean the cloned owners
                retVal.Owners.Value.ClearChildNodes();
            }
            else
            {
                retVal = document;
            }

            // Add owner
            Fenlalio.CommonLibrary.MvcBase.Common.Models.OwnerModel owner = new Fenlalio.CommonLibrary.MvcBase.Common.Models.OwnerModel();
            // The owner is the current award, identified by its unique identifier with owner type
            // "Award".
            owner.Code.Value = Model.CurrentAward.Value.UniqueIdentifier.Value;
            owner.OwnerType.Value = "Award";

            // Creates the owner list when it has no value, so the award owner can be added.
            if (retVal.Owners == null || retVal.Owners.Value == null)
            {
                retVal.Owners.Value = new NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.OwnerModelValueNode>();
            }
            retVal.Owners.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcBase.Common.Models.OwnerModelValueNode(owner));
            retVal.Persist();

            return retVal;
        }

        /// <summary>
        /// Checks through DocHelper that the requested document can be retrieved before sending the
        /// browser to it. When it cannot, DocHelper's message type and text are shown instead of
        /// redirecting.
        /// </summary>
        protected override ActionResult DownloadFileInternal()
        {
            //verify if the document is available before redirecting to the download
            bool allowDownload = true;
            MessageType msgType = MessageType.Success;
            string msgText = null;
            allowDownload = DocHelper.DocumentAvailableWithMessage(DownloadFileDocumentId, null, out msgType, out msgText);

            if (!allowDownload)
            {
                AddMessageToPanel(msgType, msgText);                
            }
            else
            {
                using (HtmlTextWriter tw = CreateHtmlTextWriter())
                {
                    // The redirect to the archive's retrieval URL for this id is written into the
                    // response, since the action itself returns no view.
                    WriteRedirectToUrl(tw, ArchiveHelper.GetRetrieveFileURL(DownloadFileDocumentId.Value, false, false), true);
                }
            }
            return new EmptyResult();
        }
    }
}
