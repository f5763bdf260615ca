/*
 * Loads pages of a published interested list from the tendering service into the model and renders
 * the interested list grid. It also rejects the index action when no notice identifier is in the
 * query string and counts captcha-bound visits in session. It builds a PDF of the current notice,
 * first fetching questionnaire, budget settings and evaluation HTML from storage when the notice
 * keeps its public files there, and renders the category cell after categories load. It builds the
 * redirect to the contract notice view. All of these share state through Model, and printing
 * relies on InPrintMode being true only between the HTML fetch and CreatePDF.
 */
using AlneDex.CommonBusiness.Services.Contracts.Categories;
using AlneDex.Services.Community.Contracts.Tendering;
using System;
using System.Configuration;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Tendering.Models;
using System.Linq;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using System.Collections.Generic;
using System.IO;

namespace AlneDex.Mvc.Community.Tendering.Controllers
{
    /// <summary>
    /// Represents the Opportunity Detail Controller.
    /// </summary>
    public partial class OpportunityDetailController : Generated.OpportunityDetailControllerGenerated, Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree.IMVCViewFlatTreeController
    {
        /// <summary>
        /// Method to perform search query on the related interest list item set with parameters set previously.
        /// </summary>
        /// <param name="maintainPreviousValues">Bool value, specifying if previous interested items should be retained.</param>
        private void PerformSearch(bool maintainPreviousValues)
        {
            // The service client is disposed when the using block ends, so the response must be
            // fully read before leaving it.
            using (TenderingServiceClient client = new TenderingServiceClient())
            {
                AlneDex.Services.Community.Contracts.Tendering.GetPublishedProcedureInterestedListItemsRequestMessage message = new AlneDex.Services.Community.Contracts.Tendering.GetPublishedProcedureInterestedListItemsRequestMessage(CurrentUserContext);

                message.QueryParameters = new AlneDex.Services.Community.Contracts.Tendering.GetPublishedProcedureInterestedListItemsQueryParametersDataContract();

                // A missing start or end index is passed through as null; otherwise the model's
                // numeric value is narrowed to long, so a start of 20 becomes 20L.
                message.QueryParameters.StartIdx = Model.InterestedListToPublishStartIdx.Value == null ? (long?)null : (long)Model.InterestedListToPublishStartIdx.Value.Value;
                message.QueryParameters.EndIdx = Model.InterestedListToPublishEndIdx.Value == null ? (long?)null : (long)Model.InterestedListToPublishEndIdx.Value.Value;
                // A current published interested list with an id must already be selected, because
                // this line reads its id without checking for null.
                message.QueryParameters.ListId = Model.CurrentPublishedInterestedList.Value.Id.Value.Value;

                var response = client.GetPublishedProcedureInterestedListItems(message);
                // The query result is turned into model value nodes; the result may be null, which
                // the next step handles by treating the new page as empty.
                var items = TenderingModelsAdapter.Transform(null, response.QueryResult);

                // With maintainPreviousValues the new page of items is appended to the current
                // set, otherwise the set is replaced; the flag loop below then runs only over
                // the newly loaded items (none for an empty page, which comes back as no set).
                var newItems = items != null ? items.ChildNodes.ToList() : new List<GetPublishedProcedureInterestedListItemsQueryResultSetModelValueNode>();
                if (maintainPreviousValues)
                {
                    Model.CurrentPublishedInterestedListItems.Value.AddRange(items);
                }
                else
                {
                    Model.CurrentPublishedInterestedListItems.Value = items;
                }

                // ExcludedByBuyer is inverted on each newly loaded item: true becomes false, false
                // becomes true, and a missing value becomes true.
                foreach (var item in newItems)
                {
                    if (item.Value.ExcludedByBuyer.HasValue)
                    {
                        item.Value.ExcludedByBuyer.Value = !item.Value.ExcludedByBuyer.Value;
                    }
                    else
                    {
                        item.Value.ExcludedByBuyer.Value = true;
                    }
                }
            }
        }

        /// <summary>
        /// Controller method to refresh interested list grid asynchronously.
        /// </summary>
        /// <param name="pageNumber">Number of the current page.</param>
        private void RefreshInterestedListGrid(int pageNumber)
        {
            // The page number is stored before the grid element is initialized so initialization
            // sees the requested page, and the paging state is applied afterwards so the paginator
            // exists.
            UpdateCurrentContextUrl();

            Model.InterestedListToPublishPageNumber.Value = pageNumber;
            InitializeInterestedListElement();

            SetGridState();

            // The rendered grid HTML is written through the controller's HTML writer and is the
            // whole output of this asynchronous refresh.
            using (var writer = CreateHtmlTextWriter())
            {
                _grdInterestedList.Render(writer);
            }
        }

        private void SetGridState()
        {
            // The shell paging style is set on every call, but the page and page size are applied
            // only when a page number is stored and the grid has an active paginator.
            _grdInterestedList.SetCurrentPagingStyle(PaginatorStyleType.Shell);

            if (Model.InterestedListToPublishPageNumber.HasValue && _grdInterestedList.ActivePaginator != null)
            {
                _grdInterestedList.ActivePaginator.CurrentPage = Model.InterestedListToPublishPageNumber.Value.Value;
                // The page size comes from the DefaultGridPageSize app setting; int.Parse throws
                // if that setting is missing or not a whole number.
                _grdInterestedList.ActivePaginator.PageSize = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
        }

        /// <summary>
        /// Index internal method.
        /// </summary>
        /// <returns>Returns ActionResult.</returns>
        protected override System.Web.Mvc.ActionResult IndexInternal()
        {
            // Without a noticeUID query parameter the request goes to the resource-not-found error
            // page and the base index logic never runs.
            if (Request.QueryString["noticeUID"] == null)
            {
                RedirectToErrorPage("RESOURCE_NOT_FOUND_ERROR");
                return new System.Web.Mvc.EmptyResult();
            }
            else
            {
                return base.IndexInternal();
            }
        }

        /// <summary>
        /// Method to check if the action is binded by captcha.
        /// </summary>
        /// <param name="action">Action name.</param>
        /// <returns>Returns a bool value.</returns>
        public override bool IsActionBindedByCaptcha(string action)
        {
            // Only the Index action is captcha-bound, and the lookup is an exact, case-sensitive
            // match.
            string[] captchaCheckActions = { "Index" };

            // Session.Add replaces any existing entry, so the counter goes from absent to 1, then
            // from a stored 3 to 4.
            if (captchaCheckActions.Contains(action))
            {
                // refresh page counter
                if (Session["captchaClicks"] == null)
                    Session.Add("captchaClicks", 1);
                else
                    Session.Add("captchaClicks", int.Parse(Session["captchaClicks"].ToString()) + 1);

                // This stores the current time as text whenever captchaTime is absent, overwriting
                // earlier values, or when captchaTime exists but no first-click time has been
                // stored yet.
                if (Session["captchaTime"] == null || (Session["captchaTime"] != null && Session["firstTimeClickInContractNotice"] == null))
                    Session.Add("firstTimeClickInContractNotice", DateTime.Now.ToString());

                return true;
            }

            return false;
        }

        /// <summary>
        /// Method to print a Contract Notice item.
        /// </summary>
        /// <returns>Returns ActionResult.</returns>
        protected override System.Web.Mvc.ActionResult PrintPDFInternal()
        {
            // Printing is refused while the category load state is Started or Completed;
            // LoadAsyncCategoryFromCacheInternal ends in Forced, so printing is allowed once that
            // action has run.
            if (Model.LoadAsyncCategoryDescriptionFromCache.HasValue 
                && (Model.LoadAsyncCategoryDescriptionFromCache.Value == LoadCategoriesAsyncStateDataContract.Started 
                || Model.LoadAsyncCategoryDescriptionFromCache.Value == LoadCategoriesAsyncStateDataContract.Completed))
            {
                AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Information, AlneDex.Mvc.Community.Helpers.CommunitySentences.CategoriesMessages.WaitForCategoriesLoading.Value);
                return new System.Web.Mvc.EmptyResult();
            }

            // Print mode is switched on only for notices whose public files are on external
            // storage, and only before their HTML sections are fetched and the PDF is built.
            if (Model.CurrentNotice.Value.PublicFilesIsOnExternalStorage.HasValue && Model.CurrentNotice.Value.PublicFilesIsOnExternalStorage.Value.Value)
            {
                Model.InPrintMode.Value = true;
                this.DownloadAzureBlobHTMLContentAndUpdatePageHTML();
            }

            byte[] pdfContract = CreatePDF();

            // Print mode is cleared right after the PDF is built, whether or not it was set, so
            // later rendering uses the normal layout.
            Model.InPrintMode.Value = false;

            if (Model.CurrentNotice.Value.PublicFilesIsOnExternalStorage.HasValue && Model.CurrentNotice.Value.PublicFilesIsOnExternalStorage.Value.Value)
            {
                // The three section elements are rebuilt with print mode off, matching the earlier
                // branch that built them in print mode.
                this.ResetInitializeQuestionnaireBudgetSettingsEvaluationElements();
            }

            if (pdfContract != null)
            {
                // The download is named after the notice's unique identifier, or otherwise after
                // today's short date in the server culture.
                if (this.Model.CurrentNotice.Value.UniqueIdentifier.HasValue)
                    return File(pdfContract, "application/pdf", this.Model.CurrentNotice.Value.UniqueIdentifier.Value + ".pdf");
                else
                    return File(pdfContract, "application/pdf", DateTime.Now.ToShortDateString() + ".pdf");
            }
            else
            {
                // A null PDF is only logged, and the user receives an empty result rather than an
                // error.
                LogHelper.Instance.Warn(String.Format("Could not generate PDF for contract notice with UID: {0}!", this.Model.CurrentNotice.Value.UniqueIdentifier));
                return new System.Web.Mvc.EmptyResult();
            }
        }

        private void DownloadAzureBlobHTMLContentAndUpdatePageHTML()
        {
            // Content is fetched when any one of the three sections is not yet filled from storage
            // and has a non-empty value. For example, a filled questionnaire plus an unfilled
            // budget section with a file id gives true. Each filled flag must have a value.
            bool downloadContent = !this.Model.QuestionnaireHTMLFilledFromPublicStorage.Value.Value && !string.IsNullOrEmpty(this.Model.QuestionnaireHTML.Value) ? true : 
                                    !this.Model.BudgetSettingsHTMLFilledFromPublicStorage.Value.Value && !string.IsNullOrEmpty(this.Model.BudgetSettingsHTML.Value) ? true :
                                    !this.Model.EvaluationHTMLFilledFromPublicStorage.Value.Value && !string.IsNullOrEmpty(this.Model.EvaluationHTML.Value);

            try
            {

                // try to download attached content from azure blob storage
                if (downloadContent)
                {
                    AlneDex.Services.Community.Contracts.Tendering.GetHTMLContentFilesFromAzureStorageResponseMessage response = null;
                    // One request carries all three stored file ids, even for sections already
                    // filled.
                    using (var client = new TenderingServiceClient())
                    {
                        var message = new AlneDex.Services.Community.Contracts.Tendering.GetHTMLContentFilesFromAzureStorageRequestMessage(CurrentUserContext);
                        message.QuestionnaireHTMLFileId = Model.QuestionnaireHTML.Value;
                        message.BudgetSettingsHTMLFileId = Model.BudgetSettingsHTML.Value;
                        message.EvaluationHTMLFileId = Model.EvaluationHTML.Value;
                        response = client.GetHTMLContentFilesFromAzureStorage(message);
                    }
                    {
                        if (response != null)
                        {
                            // Each section's file id is replaced by the downloaded HTML only if
                            // that section is unfilled and the response has non-empty content.
                            // Setting the flag keeps the HTML from being sent as a file id on a
                            // later print.
                            if (!this.Model.QuestionnaireHTMLFilledFromPublicStorage.Value.Value && response.QuestionnaireHTML != null && response.QuestionnaireHTML.Length > 0)
                            {
                                this.Model.QuestionnaireHTML.Value = response.QuestionnaireHTML;
                                this.Model.QuestionnaireHTMLFilledFromPublicStorage.Value = true;
                            }

                            if (!this.Model.BudgetSettingsHTMLFilledFromPublicStorage.Value.Value && response.BudgetSettingsHTML != null && response.BudgetSettingsHTML.Length > 0)
                            {
                                this.Model.BudgetSettingsHTML.Value = response.BudgetSettingsHTML;
                                this.Model.BudgetSettingsHTMLFilledFromPublicStorage.Value = true;
                            }

                            if (!this.Model.EvaluationHTMLFilledFromPublicStorage.Value.Value && response.EvaluationHTML != null && response.EvaluationHTML.Length > 0)
                            {
                                this.Model.EvaluationHTML.Value = response.EvaluationHTML;
                                this.Model.EvaluationHTMLFilledFromPublicStorage.Value = true;
                            }
                        }
                    }
                }

                // Each section element is re-initialized whenever its flag is set, including
                // sections filled on an earlier call.
                if(this.Model.QuestionnaireHTMLFilledFromPublicStorage.Value.Value)
                {
                    this.InitializeQuestionnaireFieldsetDetailsRowCellContainerTableRow1Element();
                }

                if (this.Model.BudgetSettingsHTMLFilledFromPublicStorage.Value.Value)
                {
                    this.InitializeContainerRowContentCell1TableContentBudgetSettingsRowElement();
                }

                if (this.Model.EvaluationHTMLFilledFromPublicStorage.Value.Value)
                {
                    this.InitializeEvaluationFieldsetDetailsRowCellContainerTableRowEvaluationCriteriaElement();
                }
            }
            catch (Exception ex)
            {
                // Any failure during download or initialization is logged and then rethrown to the
                // caller.
                LogHelper.Instance.Error(ex);
                throw ex;
            }
        }

        private void ResetInitializeQuestionnaireBudgetSettingsEvaluationElements()
        {
            // All three section elements are rebuilt unconditionally, so each uses the model's
            // current HTML and print mode.
            this.InitializeQuestionnaireFieldsetDetailsRowCellContainerTableRow1Element();
            this.InitializeContainerRowContentCell1TableContentBudgetSettingsRowElement();
            this.InitializeEvaluationFieldsetDetailsRowCellContainerTableRowEvaluationCriteriaElement();
        }

        /// <summary>
        /// Method to load async categories.
        /// </summary>
        /// <returns>Returns ActionResult.</returns>
        protected override System.Web.Mvc.ActionResult LoadAsyncCategoryFromCacheInternal()
        {
            // The category element is initialized and its model loaded while the state is
            // Completed. The state then moves to Forced and the element is rebuilt before
            // rendering, so the request ends in the state that PrintPDFInternal accepts.
            Model.LoadAsyncCategoryDescriptionFromCache.Value = LoadCategoriesAsyncStateDataContract.Completed;

            InitializeObjectOfTheContractDetailRowMainObjectCPVCellCatElement();
            _fdsObjectOfTheContractTblDetailTrRowMainObjectCPVTdCellCatIncDossierCategorization.ModelCreator.LoadModel(_fdsObjectOfTheContractTblDetailTrRowMainObjectCPVTdCellCatIncDossierCategorization);
            Model.LoadAsyncCategoryDescriptionFromCache.Value = LoadCategoriesAsyncStateDataContract.Forced;

            InitializeObjectOfTheContractDetailRowMainObjectCPVCellCatElement();

            using (var writer = CreateHtmlTextWriter())
            {
                // Only the category cell's HTML is rendered, as the response to the asynchronous
                // load.
                _fdsObjectOfTheContractTblDetailTrRowMainObjectCPVTdCellCatIncDossierCategorization.Render(writer);
            }

            return new System.Web.Mvc.EmptyResult();
        }

        /// <summary>
        /// Method to close modal window.
        /// </summary>
        /// <returns>Returns ActionResult.</returns>
        protected override System.Web.Mvc.ActionResult CloseWindowInternal()
        {
            return CloseModal();
        }

        /// <summary>
        /// Redirect to Contract Notice view.
        /// </summary>
        /// <returns>Returns ActionResult.</returns>
        protected override System.Web.Mvc.ActionResult RedirectToContractNoticeViewInternal()
        {
            // The link targets the Index action of the contract notice view screen. The notice
            // argument, taken from RedirectToContractNoticeViewNotice, is serialized by MVCHelper
            // and appended to the URL.
            var url = GetScreenLink("BusinessLine.Tendering.ContractNoticeView", "Index");

            var arguments = new MVCViewArgumentCollection(new[]
            {
                new MVCViewArgument { Name = "notice", Value = new StringValueWrapper(RedirectToContractNoticeViewNotice) },
            });

            using (var writer = new StringWriter())
            {
                MVCHelper.WriteArguments(writer, null, arguments, null, false);

                url += writer.ToString();
            }

            // The modal is closed and the parent is sent to the built URL in a single result.
            return CloseModalAndRedirectToAction(url);
        }
    }
}
