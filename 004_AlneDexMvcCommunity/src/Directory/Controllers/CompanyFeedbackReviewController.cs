/*
 * Drives a review screen for one company feedback record in three perspectives: View, Cancel and
 * Review. After each model initialization, EnableOrDisableModelAttributes clears the log reason,
 * fills empty currency codes from the default and decides which parts of the model are editable
 * from the perspective and the feedback state. Save and cancel each call the directory service and
 * copy the returned feedback, documents and logs back into the model. On success they write a
 * redirect to the View perspective carrying the id and a message; on failure they show the service
 * error in the panel. Document actions add, remove or zip attachments in Model.DocumentsList and
 * render the rebuilt grid into the response, while the remaining overrides adjust single elements
 * produced by the base initializers.
 */
using AlneDex.Mvc.Community.Directory.Models;
using AlneDex.Services.Community.Contracts;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.Services.Community.Contracts.Directory;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.ReferenceData.Mvc.Core;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Services.Community.Contracts.Users;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.ReferenceData.Mvc.Client;
using System.IO;
using AlneDex.Mvc.Community.Helpers;
using AlneDex.Mvc.Community.Companies.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System.Web.UI.WebControls;

namespace AlneDex.Mvc.Community.Directory.Controllers
{
    /// <summary>
    /// Every action here returns an EmptyResult, because its visible output (grid, form fragment or
    /// redirect) is written directly through an HTML text writer created by the controller.
    /// </summary>
    public class CompanyFeedbackReviewController : Generated.CompanyFeedbackReviewControllerGenerated
    {
        protected override void InitModelInternal() {
            base.InitModelInternal();
            // Runs after the base initialization so the model already holds the loaded feedback,
            // logs and perspective when the editable flags and defaults are applied.
            EnableOrDisableModelAttributes();
        }

        /// <summary>
        /// Método que serve para ativar/desativar propriedades do model. 
        /// </summary>
        private void EnableOrDisableModelAttributes() {
            // reset Reason
            Model.FeedbackLog.Value.Reason.Value = string.Empty;

            // Reset Sanction Type Value Inputs
            if (Model.Feedback.Value.FineCurrencyCode == null || !Model.Feedback.Value.FineCurrencyCode.HasValue ||
                string.IsNullOrEmpty(Model.Feedback.Value.FineCurrencyCode.Value)) {
                // An absent or empty fine currency is replaced by Model.DefaultCurrencyCode, so
                // the currency select always has a preselected option; a currency already set is
                // kept.
                Model.Feedback.Value.FineCurrencyCode.Value = Model.DefaultCurrencyCode.Value;
            }

            if (Model.Feedback.Value.PaidCurrencyCode == null || !Model.Feedback.Value.PaidCurrencyCode.HasValue ||
                 string.IsNullOrEmpty(Model.Feedback.Value.PaidCurrencyCode.Value)) {

                // Same defaulting as for the fine currency, applied to the paid currency.
                Model.Feedback.Value.PaidCurrencyCode.Value = Model.DefaultCurrencyCode.Value;
            }

            // View is read-only: both the feedback and the log entry are disabled regardless of
            // state.
            if (Model.CurrentPerspective == CompanyFeedbackReviewPerspectiveEnum.View) {
                Model.Feedback.IsEnabled = false;
                Model.FeedbackLog.IsEnabled = false;

                // Only for ObjectionOpen, Evaluated and Canceled does the view show a past log
                // entry; other states keep the reason that was just cleared.
                if (Model.Feedback.Value.State.Value == CompanyFeedbackStateDataContract.ObjectionOpen ||
                    Model.Feedback.Value.State.Value == CompanyFeedbackStateDataContract.Evaluated ||
                    Model.Feedback.Value.State.Value == CompanyFeedbackStateDataContract.Canceled) {

                    if (Model.Logs != null && Model.Logs.HasValue && Model.Logs.Value.Any()) {
                        // Last() takes the final entry in the order Logs holds them, replacing the
                        // blank log so the latest recorded reason is displayed; it is disabled
                        // again because the whole value was swapped.
                        Model.FeedbackLog.Value = Model.Logs.Value.Last().Value;
                        Model.FeedbackLog.IsEnabled = false;
                    }
                }
            }
            else if (Model.CurrentPerspective == CompanyFeedbackReviewPerspectiveEnum.Cancel)
            {
                // In Cancel only the feedback is locked; FeedbackLog keeps its enabled state so a
                // cancellation reason can still be typed.
                Model.Feedback.IsEnabled = false;
            }
            else if (Model.CurrentPerspective == CompanyFeedbackReviewPerspectiveEnum.Review &&
                     Model.Feedback.Value.State.HasValue) {

                // Review of a NegativeFeedback or ObjectionOpen record allows editing the
                // feedback, except the selected company, the type and the warranties flag, and
                // enables the log reason. A Review with no state value matches neither branch and
                // leaves all flags as they were.
                if (Model.Feedback.Value.State.HasValue &&
                    (Model.Feedback.Value.State.Value == CompanyFeedbackStateDataContract.NegativeFeedback ||
                     Model.Feedback.Value.State.Value.Value == CompanyFeedbackStateDataContract.ObjectionOpen)) {

                    Model.Feedback.IsEnabled = true;
                    Model.Feedback.Value.SelectedCompany.IsEnabled = false;
                    Model.Feedback.Value.Type.IsEnabled = false;
                    Model.Feedback.Value.IsWarrantiesApplied.IsEnabled = false;
                    Model.FeedbackLog.IsEnabled = true;
                }
                else {
                    // Any other state in Review disables the whole model, so the screen becomes
                    // read-only.
                    Model.IsEnabled = false;
                }
            }
        }

        protected override ActionResult SaveInternal(FormCollection frmData) {

            // HasErrors(true) rejects the save unless at least one document is attached and every
            // document is a PDF; in that case nothing is sent and only the validation message is
            // shown.
            if (!HasErrors(true)) {

                var documents = new CustomListDataContract<long>();
                // The ids of all attached documents are collected for the availability check that
                // must pass before anything is sent.
                documents.AddRange(Model.DocumentsList.Value.ChildNodes.Select(d => d.Value.Id.Value.Value).ToList());

                if (this.CheckAvailability(documents)) {

                    SendCompanyFeedbackResponseMessage response = null;
                    using (DirectoryServiceClient client = new DirectoryServiceClient()) {
                        SendCompanyFeedbackRequestMessage request = new SendCompanyFeedbackRequestMessage(this.CurrentUserContext);
                        request.Feedback = DirectoryModelsAdapter.Transform(Model.Feedback.Value);
                        request.Documents = DocumentsModelsAdapter.Transform(Model.DocumentsList.Value);
                        // The reason is whatever the user typed, since initialization blanked it;
                        // it is empty when nothing was entered.
                        request.LogReason = Model.FeedbackLog.Value.Reason.Value;

                        //tratamento dos campos adicionais
                        request.SelectedTargetCompanies = new CustomListDataContract<long>();

                        if (Model.SelectedTargetCompanies.HasValue && Model.SelectedTargetCompanies.Count() > 0) {
                            request.SelectedTargetCompanies.AddRange(Model.SelectedTargetCompanies.Value.Select(x => x.Value.Value).ToList());
                        }

                        // Both the save and the cancel requests are marked as coming from the
                        // admin side.
                        request.IsFromAdmin = true;

                        response = client.SendCompanyFeedback(request);

                    }

                    // A null or empty ErrorMessage counts as success.
                    if (string.IsNullOrEmpty(response.ErrorMessage)) {
                        // The saved feedback is merged into the existing feedback model, while
                        // documents and logs are rebuilt from the response alone.
                        Model.Feedback.Value = DirectoryModelsAdapter.Transform(Model.Feedback.Value, response.SavedFeedback);
                        Model.DocumentsList.Value = DocumentsModelsAdapter.Transform(null, response.SavedDocuments);
                        Model.Logs.Value = DirectoryModelsAdapter.Transform(null, response.Logs);

                        var message = CommunitySentences.DirectoryMessages.CompanyFeedbackSavedSuccess.Value;


                        // Writes the redirect to the View perspective into the response; the
                        // method still falls through to return an EmptyResult.
                        RedirectToAction(CompanyFeedbackReviewPerspectiveEnum.View, MessageType.Information, message);
                    }
                    else {
                        // On a service error the model keeps the user's input and the error is
                        // shown in the message panel.
                        this.AddMessageToPanel(MessageType.Error, response.ErrorMessage);
                    }
                }
            }

            return new EmptyResult();
        }

        /// <summary>
        /// With send false the method always returns false; only the send path validates.
        /// </summary>
        private bool HasErrors(bool send) {

            if (send) {

                // Fails when the list is absent or empty, or when any document lacks a Type or has
                // a Type not containing "pdf" case-insensitively. Example: "application/PDF"
                // passes, "image/png" fails, and one failing document fails the whole list.
                if (!Model.DocumentsList.HasValue || Model.DocumentsList.Value.ChildNodesCount == 0 ||
                    !Model.DocumentsList.Value.Value.All(o => o.Value.Type.HasValue &&
                    o.Value.Type.Value.IndexOf("pdf", StringComparison.InvariantCultureIgnoreCase) > -1)) {


                    AddGenericValidationErrorMessage(CommunitySentences.DirectoryMessages.CompanyInabilityDocumentsError.Value);

                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Unlike saving, cancellation runs no document validation or availability check before
        /// calling the service.
        /// </summary>
        protected override ActionResult CancelFeedbackInternal(FormCollection frmData) {

            CompanyFeedbackChangeStateResponseMessage response = null;
            using (DirectoryServiceClient client = new DirectoryServiceClient()) {
                CompanyFeedbackChangeStateRequestMessage request = new CompanyFeedbackChangeStateRequestMessage(this.CurrentUserContext);
                // Each level of the log reason is checked, so a missing log or reason sends an
                // empty string instead of throwing.
                request.LogReason = Model.FeedbackLog != null && Model.FeedbackLog.HasValue &&
                    Model.FeedbackLog.Value.Reason != null && Model.FeedbackLog.Value.Reason.HasValue ? Model.FeedbackLog.Value.Reason.Value : string.Empty;

                // The requested next state is always Canceled; the service performs the state
                // change.
                request.NextState = CompanyFeedbackStateDataContract.Canceled;
                request.Feedback = DirectoryModelsAdapter.Transform(Model.Feedback.Value);
                request.Documents = DocumentsModelsAdapter.Transform(Model.DocumentsList.Value);

                //tratamento dos campos adicionais
                request.SelectedTargetCompanies = new CustomListDataContract<long>();
                if (Model.SelectedTargetCompanies.HasValue && Model.SelectedTargetCompanies.Count() > 0) {
                    request.SelectedTargetCompanies.AddRange(Model.SelectedTargetCompanies.Value.Select(x => x.Value.Value).ToList());
                }

                request.IsFromAdmin = true;

                response = client.CompanyFeedbackChangeState(request);
            }

            if (string.IsNullOrEmpty(response.ErrorMessage)) {
                Model.Feedback.Value = DirectoryModelsAdapter.Transform(Model.Feedback.Value, response.SavedFeedback);
                Model.DocumentsList.Value = DocumentsModelsAdapter.Transform(null, response.SavedDocuments);
                // The log entry is replaced with a fresh model so the submitted reason does not
                // stay in the form; the persisted log comes back through response.Logs.
                Model.FeedbackLog.Value = new CompanyFeedbackLogModel();
                Model.Logs.Value = DirectoryModelsAdapter.Transform(null, response.Logs);
                var message = CommunitySentences.DirectoryMessages.CompanyFeedbackCanceledSuccess.Value;

                RedirectToAction(CompanyFeedbackReviewPerspectiveEnum.View, MessageType.Information, message);
            }
            else {
                this.AddMessageToPanel(MessageType.Error, response.ErrorMessage);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Reads the popup model stored under OnDocumentsUploadedPopupModelKey and copies its
        /// documents into Model.DocumentsList; it handles two popup model types, and any other type
        /// adds nothing but still re-renders the grid.
        /// </summary>
        protected override ActionResult OnDocumentsUploadedInternal() {
            MVCInstanceModelBase modelInstance = GetModelInstance(OnDocumentsUploadedPopupModelKey);

            if (Model.DocumentsList.Value == null) {
                // Creates the list on first upload so AddChildNode has a target.
                Model.DocumentsList.Value = new NodeBase<DocumentModelValueNode>();
            }

            if (modelInstance is DocumentAlternateUploadModel) {
                DocumentAlternateUploadModel popupModel = (DocumentAlternateUploadModel)modelInstance;
                if (popupModel.Documents != null && popupModel.Documents.Value != null) {
                    foreach (var doc in popupModel.Documents.Value.ChildNodes) {
                        // Each uploaded document is cloned, its owners are cleared and its
                        // KeyLocation is set to "Public" before it is appended, so the popup's own
                        // nodes are not added to this list.
                        DocumentModel documentModel = doc.Value.Clone(true);
                        documentModel.Owners.ClearChildNodes();
                        documentModel.KeyLocation.Value = "Public";
                        Model.DocumentsList.Value.AddChildNode(new DocumentModelValueNode(documentModel));
                    }
                }
            }
            else if (modelInstance is DocumentUploaderModel) {
                // The same key is read again through the typed overload to get the uploader model.
                DocumentUploaderModel popupModel = GetModelInstance<DocumentUploaderModel>(OnDocumentsUploadedPopupModelKey);
                if (popupModel.DocumentList.Value != null && popupModel.DocumentList.Value.HasChildNodes) {
                    foreach (var doc in popupModel.DocumentList.Value.ChildNodes) {
                        DocumentModel documentModel = doc.Value.Clone(true);
                        documentModel.Owners.ClearChildNodes();
                        documentModel.KeyLocation.Value = "Public";
                        Model.DocumentsList.Value.AddChildNode(new DocumentModelValueNode(documentModel));
                    }
                }
            }

            // The document grid is rebuilt from the updated list and rendered into the response.
            InitializeGridDocumentListElement();

            using (var writer = this.CreateHtmlTextWriter()) {
                _grdGridDocumentList.Render(writer);
            }

            return new EmptyResult();
        }

        protected override ActionResult RemoveDocumentsInternal() {
            // Nothing happens, and nothing is rendered, unless documents are selected and
            // CanRemoveDocuments allows it; a refused removal leaves the list untouched.
            if (Model.SelectedDocs.HasValue && Model.SelectedDocs.Value.ChildNodesCount > 0 &&
                this.CanRemoveDocuments()) {
                foreach (Int64ValueNode node in Model.SelectedDocs.Value) {
                    // Each selected id is matched against the attached documents by Id; ids with
                    // no match are skipped.
                    Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode doc = (Model.DocumentsList.Value.ChildNodes.FirstOrDefault(o => o.Value.Id.Value.Value == node.Value.Value));
                    if (doc != null) {
                        Model.DocumentsList.Value.RemoveChildNode(doc);
                    }
                }
                InitializeGridDocumentListElement();

                using (var writer = this.CreateHtmlTextWriter()) {
                    _grdGridDocumentList.Render(writer);
                }

                // The selection is cleared after removal so a later request does not remove again.
                Model.SelectedDocs.Value = new NodeBase<Int64ValueNode>();
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Only in the Cancel perspective, and only when OriginalDocs has entries, can removal be
        /// blocked. Example: OriginalDocs {5, 8} with selection {3, 8} hits 8, adds the error and
        /// returns false, so neither 3 nor 8 is removed.
        /// </summary>
        private bool CanRemoveDocuments() {
            if (this.Model.CurrentPerspective == CompanyFeedbackReviewPerspectiveEnum.Cancel && this.Model.OriginalDocs != null && this.Model.OriginalDocs.HasValue && this.Model.OriginalDocs.Value.Any()) {
                foreach (Int64ValueNode n in this.Model.SelectedDocs.Value) {
                    if (this.Model.OriginalDocs.Value.Any(x => x.Value.Value == n.Value.Value)) {
                        this.AddGenericValidationErrorMessage(CommunitySentences.DirectoryMessages.CompanyFeedbackCannotRemoveOriginalDocs.Value);
                        return false;
                    }
                }
            }
            return true;
        }

        protected override ActionResult DownloadSelectedInternal() {
            if (Model.SelectedDocs != null && Model.SelectedDocs.HasValue && Model.SelectedDocs.Value.ChildNodesCount > 0) {

                var selectedDocs = new CustomListDataContract<long>();
                // The selected document ids drive both the metadata lookup and the availability
                // check.
                selectedDocs.AddRange(Model.SelectedDocs.Value.ChildNodes.Select(o => o.Value.Value).ToList());

                CustomListDataContract<string> fileIdList = new CustomListDataContract<string>();
                CustomListDataContract<string> keyLocationList = new CustomListDataContract<string>();
                CustomListDataContract<string> originalFileNameList = new CustomListDataContract<string>();
                // The zip name embeds the feedback id, for example id 42 gives
                // "CompanyFeedback_42.zip".
                string outputFilename = "CompanyFeedback_" + this.Model.Feedback.Value.Id.Value + ".zip";

                GetDocumentsByIdResponseMessage response = null;
                // This lookup client is built with the endpoint read from the
                // CommunityDocumentsEndpointURL app setting.
                using (DocumentsServiceClient client = new DocumentsServiceClient(new System.ServiceModel.EndpointAddress(System.Configuration.ConfigurationManager.AppSettings["CommunityDocumentsEndpointURL"]))) {
                    GetDocumentsByIdRequestMessage request = new GetDocumentsByIdRequestMessage(UserContext.CurrentUserContext);
                    request.IdList = new EntityIdListDataRecord();
                    request.IdList.AddRange(selectedDocs.Items);
                    response = client.GetDocumentsById(request);
                }

                // The three lists are filled in the same loop, so index i of the file id, key
                // location and name lists always describes the same document; with no results they
                // stay empty.
                if (response != null && response.QueryResult != null && response.QueryResult.Items != null && response.QueryResult.Count > 0) {
                    foreach (var item in response.QueryResult.Items) {
                        fileIdList.Add(item.FileId);
                        keyLocationList.Add(item.KeyLocation);
                        originalFileNameList.Add(item.Name);
                    }
                }

                // The zip is requested only when the availability helper accepts the selected ids;
                // otherwise its message has already been added to the panel.
                if (CheckAvailability(selectedDocs)) {
                    DownloadFileList(fileIdList, keyLocationList, originalFileNameList, outputFilename);
                }

            }
            else {
                // Downloading with nothing selected only shows the selection validation message.
                this.AddMessageToPanel(MessageType.Error, Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.DocumentsMessages.DocumentSelectionValidation.Value);
            }

            return new EmptyResult();

        }

        /// <summary>
        /// Download File list
        /// </summary>
        private void DownloadFileList(CustomListDataContract<string> fileIdList, CustomListDataContract<string> keyLocationList, CustomListDataContract<string> originalFileNameList, string outputFilename) {

            // Asks the documents service to build a zip from the parallel file id, key location
            // and name lists, then redirects the browser to the resulting file.
            GetDocumentsZIPResponseMessage response = null;

            // This client uses its default constructor, not the configured endpoint used for the
            // metadata lookup.
            using (DocumentsServiceClient client = new DocumentsServiceClient()) {
                GetDocumentsZIPRequestMessage request = new GetDocumentsZIPRequestMessage(UserContext.CurrentUserContext);
                request.FileIdList = fileIdList;
                request.KeyLocationsList = keyLocationList;
                request.OriginalFileNameList = originalFileNameList;
                request.ZIPFileName = outputFilename;
                // The current company code is passed as the document identifier here and again
                // when building the retrieval URL.
                request.DocUniqueIdentifier = this.CurrentUserContext.CurrentCompanyCode;
                response = client.GetDocumentsZIP(request);

            }

            // Only a positive DocumentID produces a redirect; a null response or an id of zero or
            // less writes nothing and shows no message.
            if (response != null && response.DocumentID > 0) {
                using (var writer = CreateHtmlTextWriter()) {
                    this.WriteRedirectToUrl(writer, Fenlalio.CommonLibrary.MvcLib.Helpers.ArchiveHelper.GetRetrieveFileURL(response.DocumentID, false, false, this.CurrentUserContext.CurrentCompanyCode), true);
                }
            }

        }

        /// <summary>
        /// Wraps DocHelper.DocumentsAvailableWithMessage: true when the documents are available,
        /// otherwise the helper's message is shown with the message type it chose and false is
        /// returned.
        /// </summary>
        private bool CheckAvailability(CustomListDataContract<long> list) {
            var result = false;
            MessageType messageTypeOutResult;
            string messageOut;
            if (DocHelper.DocumentsAvailableWithMessage(list, out messageTypeOutResult, out messageOut)) {
                result = true;
            }
            else {
                this.AddMessageToPanel(messageTypeOutResult, messageOut);
            }
            return result;
        }

        public override MVCViewSpan InitializeReasonElement(MVCViewElement historyGridReasonColColumn, CompanyFeedbackLogModelValueNode item, int rowIdxHistoryGrid) {
            var response = base.InitializeReasonElement(historyGridReasonColColumn, item, rowIdxHistoryGrid);

            // Any missing level or an empty reason shows "-" in the history grid cell instead of a
            // blank.
            if (item == null || !item.HasValue || item.Value == null || item.Value.Reason == null || !item.Value.Reason.HasValue || string.IsNullOrEmpty(item.Value.Reason.Value)) {
                response.Text = new StringValueNode("-");
            }

            return response;
        }

        public override void InitializeToolBarElement() {
            base.InitializeToolBarElement();
            // The toolbar is hidden only when IsSupportView is present, has a value and that value
            // is true; any other case keeps the base visibility.
            if (this._tbToolBar != null && Model.IsSupportView.HasValue && Model.IsSupportView.Value.HasValue && Model.IsSupportView.Value.Value) {
                this._tbToolBar.IsVisible = new BooleanValueWrapper(false);
            }
        }

        public override void InitializeToolBarPlaceholderElement() {
            base.InitializeToolBarPlaceholderElement();
            // Same support-view rule as the toolbar, applied to its placeholder.
            if (this._tbToolBarPlaceholder != null && Model.IsSupportView.HasValue && Model.IsSupportView.Value.HasValue && Model.IsSupportView.Value.Value) {
                this._tbToolBarPlaceholder.IsVisible = new BooleanValueWrapper(false);
            }
        }

        /// <summary>
        /// Sets the perspective and the overall enabled flag before EnableOrDisableModelAttributes,
        /// which may then disable parts again (View disables feedback and log), and finally
        /// re-renders the main form. It also blanks the log reason through that call.
        /// </summary>
        private void RefreshPage(CompanyFeedbackReviewPerspectiveEnum newPerspective, bool enableModel
            , MessageType? messageType = null, string message = null) {

            if (messageType.HasValue && !string.IsNullOrEmpty(message)) {
                this.AddMessageToPanel(messageType.Value, message);
            }

            this.Model.CurrentPerspective = newPerspective;
            this.Model.IsEnabled = enableModel;

            EnableOrDisableModelAttributes();

            this.InitializeMainFormElement();

            //Renderização do form
            using (var writer = CreateHtmlTextWriter()) {
                _frmMainForm.Render(writer);
            }
        }

        private void RedirectToAction(CompanyFeedbackReviewPerspectiveEnum newPerspective
            , MessageType? messageType = null, string message = null) {

            // The feedback id is always sent as "id", so the feedback must already have an id when
            // this runs.
            var routValues = new Dictionary<string, Object>();
            routValues.Add("id", Model.Feedback.Value.Id.Value.Value);

            if (messageType.HasValue && !string.IsNullOrEmpty(message)) {
                // The message travels as "text|type"; for example "Saved" with
                // MessageType.Information gives "Saved|Information". It is added only when both a
                // type and a non-empty text are given.
                routValues.Add("Messages", string.Format("{0}|{1}", message, messageType));
            }

            using (var writer = this.CreateHtmlTextWriter()) {
                // The perspective's enum name is used as the action name, so View redirects to a
                // "View" action.
                this.WriteRedirectToAction(writer, "Directory", "CompanyFeedbackReview", newPerspective.ToString(),
                    routValues, false);
            }
        }

        public override MVCViewSpan InitializeUserIdentificationElement(MVCViewElement columnUserAuthorCodeColumn, CompanyFeedbackLogModelValueNode item, int rowIdxHistoryGrid) {
            var response = base.InitializeUserIdentificationElement(columnUserAuthorCodeColumn, item, rowIdxHistoryGrid);

            // A history row with an author code triggers one users service call for that row; when
            // a name comes back it replaces the cell text, otherwise the base text stays.
            if (item != null && item.HasValue && item.Value.UserAuthorCode != null && item.Value.UserAuthorCode.HasValue) {
                using (UsersServiceClient client = new UsersServiceClient()) {
                    GetUserNameByCodeRequestMessage request = new GetUserNameByCodeRequestMessage(this.CurrentUserContext);
                    request.UserCode = item.Value.UserAuthorCode.Value;
                    GetUserNameByCodeResponseMessage responseService = client.GetUserNameByCode(request);

                    if (responseService != null && responseService.QueryResult != null) {
                        response.Text.Value = responseService.QueryResult.UserName;
                    }
                }

            }

            return response;
        }

        public override MVCViewDiv InitializeWarrantiesDivElement(MVCViewElement parent, WarrantyPurposeModelValueNode item, int rowIdxWarrantyPurposes) {
            MVCViewDiv div = base.InitializeWarrantiesDivElement(parent, item, rowIdxWarrantyPurposes);

            // A warranty div is visible only when IsSelected is present and true; a missing or
            // null value hides it.
            div.IsVisible = new BooleanValueWrapper(item.Value.IsSelected != null && item.Value.IsSelected.HasValue && item.Value.IsSelected.Value.HasValue ? item.Value.IsSelected.Value.Value : false);

            return div;
        }

        protected override ActionResult ChangeSanctionTypeInternal(FormCollection frmData) {
            //reset
            Model.Feedback.Value.SanctionOtherTypeDescription.Value = null;

            Model.Feedback.Value.FineValue.Value = null;
            Model.Feedback.Value.FineCurrencyCode.Value = Model.DefaultCurrencyCode.Value;

            Model.Feedback.Value.PaidValue.Value = null;
            Model.Feedback.Value.PaidCurrencyCode.Value = Model.DefaultCurrencyCode.Value;

            // Only the P2Gen field set is rebuilt and rendered, not the whole form.
            return this.InitializeFormFields();
        }

        private ActionResult InitializeFormFields() {
            this.InitializeFormFieldSetP2GenElement();
            using (var writerFild = this.CreateHtmlTextWriter()) {
                _fdsFormFieldSetP2Gen.Render(writerFild);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// The select is built once per controller instance. Its ValueNode lambda reads
        /// FineCurrencyCode on each call, and each currency option uses the code as both text and
        /// value, preselected when it equals the current code.
        /// </summary>
        public override void InitializeFineCurrencyElement()
        {
            if (this._selFineCurrency == null)
            {
                this._selFineCurrency = new MVCViewSelect
                {
                    Controller = this,
                    Id = "selFineCurrency",
                    Name = "selFineCurrency",
                    ValueNode = () =>
                    {
                        return this.Model.Feedback.Value.FineCurrencyCode;
                    },
                    Width = new Unit("100px"),
                    ParentElement = this._trFineValueRowTdCell2,
                    HelpText = new TranslatorValueWrapper()
                    {
                        ScreenCode = "Community.Directory.CompanyFeedbackReview.selFineCurrency",
                        ScopeCode = Sentences.ScopeCode.MouseOver,
                    },
                    Title = new TranslatorValueWrapper()
                    {
                        ScreenCode = "Community.Directory.CompanyFeedbackReview.selFineCurrency",
                        ScopeCode = Sentences.ScopeCode.Title,
                    },
                    DropDownOrientation = MVCViewEnumDropDownOrientation.BottomLeft,
                    LoadMSDropdownScript = false,

                    ItemCreator = new MVCViewOptionValueNodeCollectionCreator<CurrencyRefDataModelValueNode, CurrencyRefDataModel>(Model.GetCurrenciesRefDataList(), new MVCViewOptionValueNodeCreator<CurrencyRefDataModelValueNode, CurrencyRefDataModel>(item => new MVCViewOption
                        {
                            Text = new StringValueWrapper((string)item.Value.Code.Value),
                            Value = item.Value.Code,
                            Selected = Model.Feedback.Value.FineCurrencyCode.HasValue && Model.Feedback.Value.FineCurrencyCode.Value.Equals((String)item.Value.Code.Value)
                        }))
                };

                // The model node gets an identifier named "selFineCurrency" only when the node
                // exists and is enabled; a disabled node keeps whatever NodeId it had.
                if (this.Model.Feedback.HasValue && !object.ReferenceEquals(this.Model.Feedback.Value.FineCurrencyCode, null) && this.Model.Feedback.Value.FineCurrencyCode.IsEnabled)
                {
                    var currencyID = new MVCViewElementNodeIdentifier(Model.Feedback.Value.FineCurrencyCode)
                    {
                        Name = "selFineCurrency"
                    };

                    this.Model.Feedback.Value.FineCurrencyCode.NodeId = currencyID;
                }
            }
        }

        /// <summary>
        /// Mirrors the fine currency select for the paid currency, bound to PaidCurrencyCode inside
        /// the paid value row.
        /// </summary>
        public override void InitializePaidCurrencyElement()
        {
            if (this._selPaidCurrency == null)
            {
                this._selPaidCurrency = new MVCViewSelect
                {
                    Controller = this,
                    Id = "selPaidCurrency",
                    Name = "selPaidCurrency",
                    ValueNode = () =>
                    {
                        return this.Model.Feedback.Value.PaidCurrencyCode;
                    },
                    Width = new Unit("100px"),
                    ParentElement = this._trPaidValueRowTdCell2,
                    HelpText = new TranslatorValueWrapper()
                    {
                        ScreenCode = "Community.Directory.CompanyFeedbackReview.selPaidCurrency",
                        ScopeCode = Sentences.ScopeCode.MouseOver,
                    },
                    Title = new TranslatorValueWrapper()
                    {
                        ScreenCode = "Community.Directory.CompanyFeedbackReview.selPaidCurrency",
                        ScopeCode = Sentences.ScopeCode.Title,
                    },
                    DropDownOrientation = MVCViewEnumDropDownOrientation.BottomLeft,
                    LoadMSDropdownScript = false,

                    ItemCreator = new MVCViewOptionValueNodeCollectionCreator<CurrencyRefDataModelValueNode, CurrencyRefDataModel>(Model.GetCurrenciesRefDataList(), new MVCViewOptionValueNodeCreator<CurrencyRefDataModelValueNode, CurrencyRefDataModel>(item => new MVCViewOption
                    {
                        Text = new StringValueWrapper((string)item.Value.Code.Value),
                        Value = item.Value.Code,
                        Selected = Model.Feedback.Value.PaidCurrencyCode.HasValue && Model.Feedback.Value.PaidCurrencyCode.Value.Equals((String)item.Value.Code.Value)
                    }))
                };

                // As for the fine currency, the identifier is attached only when the paid currency
                // node exists and is enabled.
                if (this.Model.Feedback.HasValue && !object.ReferenceEquals(this.Model.Feedback.Value.PaidCurrencyCode, null) && this.Model.Feedback.Value.PaidCurrencyCode.IsEnabled)
                {
                    var currencyID = new MVCViewElementNodeIdentifier(Model.Feedback.Value.PaidCurrencyCode)
                    {
                        Name = "selPaidCurrency"
                    };

                    this.Model.Feedback.Value.PaidCurrencyCode.NodeId = currencyID;
                }
            }
        }

        public override MVCViewCheckBox InitializeDistinctCompaniesGroupGridCheckElement(MVCViewElement distinctCompaniesGroupGridCheckColColumn, CompanyModelValueNode item, int rowIdxDistinctCompaniesGroupGrid)
        {
            // A row's checkbox is ticked when its company id appears in SelectedTargetCompanies;
            // when the list or the id is missing, the base result is returned unchanged.
            var result = base.InitializeDistinctCompaniesGroupGridCheckElement(distinctCompaniesGroupGridCheckColColumn, item, rowIdxDistinctCompaniesGroupGrid);

            if (this.Model.SelectedTargetCompanies != null && this.Model.SelectedTargetCompanies.HasValue && this.Model.SelectedTargetCompanies.Value != null && item != null && item.HasValue && item.Value != null && item.Value.Id != null && item.Value.Id.HasValue)
            {
                if (item.Value.Id.Value.HasValue)
                {
                    // Null entries and entries without a value are skipped while searching for the
                    // row's id.
                    result.IsChecked = this.Model.SelectedTargetCompanies.Value.Exists(x => x != null && x.HasValue && x.Value != null && x.Value.HasValue && x.Value.Value == item.Value.Id.Value.Value);

                }
            }

            return result;
        }
    }
}
