/*
 * Runs the feedback review screen's controller actions and chooses each screen's link, page ID and
 * package ID. View and Cancel store their route arguments in fields, build a fresh model (when
 * model storage is on) and copy those fields onto it, while OnDocumentsUploaded, RemoveDocuments
 * and DownloadSelected keep the existing model and bind only grid selections. Every screen action
 * then follows one pipeline: credit check, before-meta-action, the matching Internal method,
 * after-meta-action, and a credit record on success. GetHyperLink picks its builder from the
 * model's InitAction, and the page and package IDs come from CurrentPerspective. InitModelInternal
 * loads the model from the directory service. Warning CS0108, about members hiding inherited ones,
 * is suppressed here.
 */
#pragma warning disable 108

using System.Web.Mvc;

namespace AlneDex.Mvc.Community.Directory.Controllers.Generated {

        public abstract partial class CompanyFeedbackReviewControllerGenerated: CommunityControllerBase<global::AlneDex.Mvc.Community.Directory.Models.CompanyFeedbackReviewModel>
        {
        /// <summary>
        /// Processes the bound arguments of the Model.
        /// </summary>
        protected virtual void ProcessReviewBoundArguments()
        {
            // Copies the id captured in _reviewId onto the model's feedback id, so this only works
            // once Model has been assigned.
            Model.Feedback.Value.Id.Value = _reviewId;
        }

        /// <summary>
        /// Gets the target hyperlink URL of the initializing screen action.
        /// </summary>
        protected virtual string GetReviewHyperLink()
        {
            // Builds a relative URL whose query always starts with the perspective, so every later
            // parameter is joined with '&'; with perspective Review and an id wrapper that formats
            // as 42 the result is Directory/CompanyFeedbackReview/Review?Perspective=Review&Id=42.
            var builder = new System.Text.StringBuilder();
            builder.Append("Directory/CompanyFeedbackReview/Review");            builder.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            // The flag starts false and is only ever set to false again, so each ternary below
            // yields '&', which correctly follows the '?' already written for Perspective.
            bool isSetSeparatorAppended = false;


            // Id is added only when both the feedback wrapper and its id hold values; otherwise
            // the link carries the perspective alone.
            if (this.Model.Feedback.HasValue
                             && this.Model.Feedback.Value.Id.HasValue
                )
            {
                builder.Append(isSetSeparatorAppended ? '?' : '&');
                builder.AppendFormat("Id={0}", this.Model.Feedback.Value.Id);
                isSetSeparatorAppended = false;
            }

            return builder.ToString();
        }


        /// <summary>
        /// The action for handling Model state for the view screen.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult View(
        global::System.Nullable<long> id
        , 
        global::System.Nullable<bool> isSupportView
        )
        {
            // Arguments are parked in fields because ProcessViewBoundArguments reads them only
            // after the model below has been recreated; a missing query value arrives as null.
            _viewId = id;
            _viewIsSupportView = isSupportView;

              // With model storage enabled every View request discards the previous model and
              // starts from a new one; with it disabled the current model is used untouched.
              if (this.ModelStorageEnabled)
                {
                    this.BeforeModelInstanciation();
                    // Recording View as the init action is what later makes GetHyperLink choose
                    // GetViewHyperLink; the perspective falls back to View when
                    // _currentPerspective is null.
                    base.Model = new global::AlneDex.Mvc.Community.Directory.Models.CompanyFeedbackReviewModel(global::AlneDex.Mvc.Community.Directory.Models.CompanyFeedbackReviewInitActionEnum.View, _currentPerspective ?? global::AlneDex.Mvc.Community.Directory.Models.CompanyFeedbackReviewPerspectiveEnum.View);
                    this.AfterModelInstanciation();
                    // Attributes are initialized first, then the route arguments are applied, then
                    // defaults are set, and the context URL is updated only once id and support
                    // flag are on the model.
                    InitializeModelAttributes();
                    this.ProcessViewBoundArguments();
                    SetModelDefaultValues();
                    UpdateCurrentContextUrl();
                }

            // EmptyResult is the fallback, and it is what an Ajax request receives when the credit
            // check or the before-meta-action fails.
            ActionResult result = new EmptyResult();
            // Credits are checked under the key CompanyFeedbackReview.View before any meta-action
            // or model loading runs.
            if (HasCreditsToPerformAction("CompanyFeedbackReview.View"))
            {
                if (this.ExecuteBeforeActionMetaAction("View"))
                {
                    result = ViewInternal();
                    // The after-meta-action runs whatever ViewInternal returned, including an
                    // early empty result from a redirect.
                    this.ExecuteAfterActionMetaAction("View");
                    if (IsActionSuccesful()) {
                        // Credit usage is recorded only when IsActionSuccesful reports success,
                        // under ScreenCode followed by .CompanyFeedbackReview.View.
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".CompanyFeedbackReview.View", "CompanyFeedbackReview", "Community");
                    }
                }
                else
                {
                    // A failed before-meta-action adds a message, and a normal page request
                    // re-renders the current view with the model after initializing its elements.
                    AddExecuteBeforeActionFailedMessage("View");
                   if (!Request.IsAjaxRequest()) {
                       InitializeElements();
                       result = View(this.ViewName, Model);
                   }
                }
            }
            else
            {
                // Insufficient credits are handled like a failed before-meta-action: message
                // first, then a full re-render only for non-Ajax requests.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) {
                    InitializeElements();
                    result = View(this.ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>
        /// The internal implementation of the 'View' action for the screen.
        /// </summary>
        protected virtual ActionResult ViewInternal()
        {
                // InitModel loads the model data; if that started a redirect, rendering stops and
                // an empty result is returned.
                InitModel();

                if (IsRequestBeingRedirected) {
                    return new EmptyResult();
                }

                // When AvoidInitializingElements is set, both element and view-action
                // initialization are skipped, but the view is still rendered with the model.
                if (!AvoidInitializingElements)
                {
                    InitializeElements();
                
              
                this.InitializeViewActions();
                }

            return View(this.ViewName, Model);
        }

        /// <summary>
        /// Processes the bound arguments of the Model.
        /// </summary>
        protected virtual void ProcessViewBoundArguments()
        {
            // Both the id and the support flag are copied as given, so a null argument leaves the
            // corresponding model value null.
            Model.Feedback.Value.Id.Value = _viewId;
            Model.IsSupportView.Value = _viewIsSupportView;
        }

        /// <summary>
        /// Gets the target hyperlink URL of the initializing screen action.
        /// </summary>
        protected virtual string GetViewHyperLink()
        {
            var builder = new System.Text.StringBuilder();
            builder.Append("Directory/CompanyFeedbackReview/View");            builder.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            bool isSetSeparatorAppended = false;


            if (this.Model.Feedback.HasValue
                             && this.Model.Feedback.Value.Id.HasValue
                )
            {
                builder.Append(isSetSeparatorAppended ? '?' : '&');
                builder.AppendFormat("Id={0}", this.Model.Feedback.Value.Id);
                isSetSeparatorAppended = false;
            }

            // IsSupportView is appended after Id and only when it holds a value, giving for
            // example ...View?Perspective=View&Id=7&IsSupportView=... when both are set.
            if (this.Model.IsSupportView.HasValue
                )
            {
                builder.Append(isSetSeparatorAppended ? '?' : '&');
                builder.AppendFormat("IsSupportView={0}", this.Model.IsSupportView);
                isSetSeparatorAppended = false;
            }




            return builder.ToString();
        }

        /// <summary>
        /// The action for handling Model state for the cancel screen.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Cancel(
        global::System.Nullable<long> id
        )
        {
            // Cancel mirrors View but binds only an id, so the field is kept until
            // ProcessCancelBoundArguments copies it onto the new model.
            _cancelId = id;

              if (this.ModelStorageEnabled)
                {
                    this.BeforeModelInstanciation();
                    // The init action Cancel later routes GetHyperLink to GetCancelHyperLink, and
                    // the perspective defaults to Cancel when none is stored.
                    base.Model = new global::AlneDex.Mvc.Community.Directory.Models.CompanyFeedbackReviewModel(global::AlneDex.Mvc.Community.Directory.Models.CompanyFeedbackReviewInitActionEnum.Cancel, _currentPerspective ?? global::AlneDex.Mvc.Community.Directory.Models.CompanyFeedbackReviewPerspectiveEnum.Cancel);
                    this.AfterModelInstanciation();
                    InitializeModelAttributes();
                    this.ProcessCancelBoundArguments();
                    SetModelDefaultValues();
                    UpdateCurrentContextUrl();
                }

            ActionResult result = new EmptyResult();
            // Credits for cancelling are checked under their own key,
            // CompanyFeedbackReview.Cancel, so they are counted apart from viewing.
            if (HasCreditsToPerformAction("CompanyFeedbackReview.Cancel"))
            {
                if (this.ExecuteBeforeActionMetaAction("Cancel"))
                {
                    result = CancelInternal();
                    this.ExecuteAfterActionMetaAction("Cancel");
                    if (IsActionSuccesful()) {
                        // Success is recorded under ScreenCode followed by
                        // .CompanyFeedbackReview.Cancel, only after the after-meta-action has run.
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".CompanyFeedbackReview.Cancel", "CompanyFeedbackReview", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Cancel");
                   if (!Request.IsAjaxRequest()) {
                       InitializeElements();
                       result = View(this.ViewName, Model);
                   }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) {
                    InitializeElements();
                    result = View(this.ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>
        /// The internal implementation of the 'Cancel' action for the screen.
        /// </summary>
        protected virtual ActionResult CancelInternal()
        {
                // Same sequence as ViewInternal: load, bail out with an empty result on redirect,
                // otherwise initialize elements and view actions unless suppressed.
                InitModel();

                if (IsRequestBeingRedirected) {
                    return new EmptyResult();
                }

                if (!AvoidInitializingElements)
                {
                    InitializeElements();
                
              
                this.InitializeViewActions();
                }

            return View(this.ViewName, Model);
        }

        /// <summary>
        /// Processes the bound arguments of the Model.
        /// </summary>
        protected virtual void ProcessCancelBoundArguments()
        {
            // Only the feedback id is bound for cancelling; IsSupportView is not touched here.
            Model.Feedback.Value.Id.Value = _cancelId;
        }

        /// <summary>
        /// Gets the target hyperlink URL of the initializing screen action.
        /// </summary>
        protected virtual string GetCancelHyperLink()
        {
            var builder = new System.Text.StringBuilder();
            // The cancel link carries the perspective and, when present, the feedback id, in the
            // same format as the review link.
            builder.Append("Directory/CompanyFeedbackReview/Cancel");            builder.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            bool isSetSeparatorAppended = false;


            if (this.Model.Feedback.HasValue
                             && this.Model.Feedback.Value.Id.HasValue
                )
            {
                builder.Append(isSetSeparatorAppended ? '?' : '&');
                builder.AppendFormat("Id={0}", this.Model.Feedback.Value.Id);
                isSetSeparatorAppended = false;
            }




            return builder.ToString();
        }

        /// <summary>
        /// Gets the target hyperlink URL of the initializing screen action.
        /// </summary>
        protected override string GetHyperLink()
        {
            // Stays null when there is no model or when InitAction matches none of Review, View or
            // Cancel.
            string result = null;
            if (Model != null)
            {
                    if (Model.InitAction == global::AlneDex.Mvc.Community.Directory.Models.CompanyFeedbackReviewInitActionEnum.Review)
                    {
                        result = GetReviewHyperLink();
                    }
                    else if (Model.InitAction == global::AlneDex.Mvc.Community.Directory.Models.CompanyFeedbackReviewInitActionEnum.View)
                    {
                        result = GetViewHyperLink();
                    }
                    else if (Model.InitAction == global::AlneDex.Mvc.Community.Directory.Models.CompanyFeedbackReviewInitActionEnum.Cancel)
                    {
                        result = GetCancelHyperLink();
                    }
            }
            return result;
        }

        /// <summary>
        /// Retrieves associated page ID.
        /// </summary>
        protected override string GetPageId()
        {
            // Each perspective maps to a fixed page ID string; a null model falls back to the same
            // ID as the Post perspective, while an unmatched perspective leaves null.
            string result = null;
            if (Model != null)
            { if (Model.CurrentPerspective == global::AlneDex.Mvc.Community.Directory.Models.CompanyFeedbackReviewPerspectiveEnum.Post) { result = "12002870"; }
 else if (Model.CurrentPerspective == global::AlneDex.Mvc.Community.Directory.Models.CompanyFeedbackReviewPerspectiveEnum.Review) { result = "12002889"; }
 else if (Model.CurrentPerspective == global::AlneDex.Mvc.Community.Directory.Models.CompanyFeedbackReviewPerspectiveEnum.View) { result = "12002898"; }
 else if (Model.CurrentPerspective == global::AlneDex.Mvc.Community.Directory.Models.CompanyFeedbackReviewPerspectiveEnum.Cancel) { result = "12002904"; }
 }
  else  {  result = "12002870";
 }
  return result;
        }

        /// <summary>
        /// Retrieves associated package ID.
        /// </summary>
        protected override string GetPackageId()
        {
            // Package IDs are the page IDs prefixed with directory.; unlike GetPageId, a null
            // model yields null here.
            string result = null;
            if (Model != null)
            { if (Model.CurrentPerspective == global::AlneDex.Mvc.Community.Directory.Models.CompanyFeedbackReviewPerspectiveEnum.Post) { result = "directory.12002870"; }
 else if (Model.CurrentPerspective == global::AlneDex.Mvc.Community.Directory.Models.CompanyFeedbackReviewPerspectiveEnum.Review) { result = "directory.12002889"; }
 else if (Model.CurrentPerspective == global::AlneDex.Mvc.Community.Directory.Models.CompanyFeedbackReviewPerspectiveEnum.View) { result = "directory.12002898"; }
 else if (Model.CurrentPerspective == global::AlneDex.Mvc.Community.Directory.Models.CompanyFeedbackReviewPerspectiveEnum.Cancel) { result = "directory.12002904"; }
 }
  return result;
        }

        /// <summary>
        /// The action for handling Model state for the OnDocumentsUploaded screen.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult OnDocumentsUploaded(
        string popupModelKey
        )
        {
            // Unlike View and Cancel, no new model is built, so the action works on the model the
            // controller already holds.
            _onDocumentsUploadedPopupModelKey = popupModelKey;

              if (this.ModelStorageEnabled)
                {
                    // The argument-processing hook is empty in this class, so with model storage
                    // on only the context URL is refreshed.
                    this.ProcessOnDocumentsUploadedBoundArguments();
                    UpdateCurrentContextUrl();
                }

            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("CompanyFeedbackReview.OnDocumentsUploaded"))
            {
                if (this.ExecuteBeforeActionMetaAction("OnDocumentsUploaded"))
                {
                    // The internal method only re-renders, so a successful run here mostly means
                    // the screen was redrawn and its credit recorded.
                    result = OnDocumentsUploadedInternal();
                    this.ExecuteAfterActionMetaAction("OnDocumentsUploaded");
                    if (IsActionSuccesful()) {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".CompanyFeedbackReview.OnDocumentsUploaded", "CompanyFeedbackReview", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("OnDocumentsUploaded");
                   if (!Request.IsAjaxRequest()) {
                       InitializeElements();
                       result = View(this.ViewName, Model);
                   }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) {
                    InitializeElements();
                    result = View(this.ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>
        /// The internal implementation of the 'OnDocumentsUploaded' action for the screen.
        /// </summary>
        protected virtual ActionResult OnDocumentsUploadedInternal()
        {
                // Elements and view actions are always initialized here; there is no InitModel
                // call and no AvoidInitializingElements check.
                InitializeElements();
                
              
                this.InitializeViewActions();

            return View(this.ViewName, Model);
        }

        /// <summary>
        /// Processes the bound arguments of the Model.
        /// </summary>
        protected virtual void ProcessOnDocumentsUploadedBoundArguments()
        {
        }


        /// <summary>
        /// The action for handling Model state for the RemoveDocuments screen.
        /// </summary>
        [HttpPost]
        public ActionResult RemoveDocuments(
        string grdGridDocumentListSelection
        )
        {
              // The grid selection is bound before the credit check, so SelectedDocs reflects the
              // posted selection even if the action is then refused.
              if (this.ModelStorageEnabled)
                {
                    this.ProcessRemoveDocumentsSelectionArguments(grdGridDocumentListSelection);
                    UpdateCurrentContextUrl();
                }

            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("CompanyFeedbackReview.RemoveDocuments"))
            {
                if (this.ExecuteBeforeActionMetaAction("RemoveDocuments"))
                {
                    // RemoveDocumentsInternal performs no removal of its own in this class; it
                    // only redraws the screen with the bound selection.
                    result = RemoveDocumentsInternal();
                    this.ExecuteAfterActionMetaAction("RemoveDocuments");
                    if (IsActionSuccesful()) {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".CompanyFeedbackReview.RemoveDocuments", "CompanyFeedbackReview", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("RemoveDocuments");
                   if (!Request.IsAjaxRequest()) {
                       InitializeElements();
                       result = View(this.ViewName, Model);
                   }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) {
                    InitializeElements();
                    result = View(this.ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>
        /// The internal implementation of the 'RemoveDocuments' action for the screen.
        /// </summary>
        protected virtual ActionResult RemoveDocumentsInternal()
        {
                InitializeElements();
                
              
                this.InitializeViewActions();

            return View(this.ViewName, Model);
        }

        /// <summary>
        /// Processes the bound arguments of the Model.
        /// </summary>
        protected virtual void ProcessRemoveDocumentsSelectionArguments(string grdGridDocumentListSelection)
        {
            // ParseGridSelection turns the raw posted selection string into a list, and
            // SetValueFromSelectionList stores it on SelectedDocs.
            Model.SelectedDocs.SetValueFromSelectionList(this.ParseGridSelection(grdGridDocumentListSelection));
        }

        /// <summary>
        /// The action for handling Model state for the DownloadSelected screen.
        /// </summary>
        [HttpPost]
        public ActionResult DownloadSelected(
        string grdGridDocumentListSelection
        )
        {
              // Same binding order as RemoveDocuments: selection first, then the context URL, both
              // before credits are checked.
              if (this.ModelStorageEnabled)
                {
                    this.ProcessDownloadSelectedSelectionArguments(grdGridDocumentListSelection);
                    UpdateCurrentContextUrl();
                }

            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("CompanyFeedbackReview.DownloadSelected"))
            {
                if (this.ExecuteBeforeActionMetaAction("DownloadSelected"))
                {
                    // DownloadSelectedInternal, like RemoveDocumentsInternal, only initializes
                    // elements and view actions and renders the view.
                    result = DownloadSelectedInternal();
                    this.ExecuteAfterActionMetaAction("DownloadSelected");
                    if (IsActionSuccesful()) {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".CompanyFeedbackReview.DownloadSelected", "CompanyFeedbackReview", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("DownloadSelected");
                   if (!Request.IsAjaxRequest()) {
                       InitializeElements();
                       result = View(this.ViewName, Model);
                   }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) {
                    InitializeElements();
                    result = View(this.ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>
        /// The internal implementation of the 'DownloadSelected' action for the screen.
        /// </summary>
        protected virtual ActionResult DownloadSelectedInternal()
        {
                InitializeElements();
                
              
                this.InitializeViewActions();

            return View(this.ViewName, Model);
        }

        /// <summary>
        /// Processes the bound arguments of the Model.
        /// </summary>
        protected virtual void ProcessDownloadSelectedSelectionArguments(string grdGridDocumentListSelection)
        {
            // Shares the parsing and storing step with ProcessRemoveDocumentsSelectionArguments,
            // so both actions see selections the same way.
            Model.SelectedDocs.SetValueFromSelectionList(this.ParseGridSelection(grdGridDocumentListSelection));
        }


        /// <summary>
        /// Action for sorting functionality of the target grid.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult DistinctCompaniesGroupGridOrderBy(string columnId, string sort)
        {
            // Sorting actions skip the credit check, meta-actions and model binding and go
            // straight to their internal method.
            return DistinctCompaniesGroupGridOrderByInternal(columnId, sort);
        }

        /// <summary>
        /// Action for sorting functionality of the target grid.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult GridDocumentListOrderBy(string columnId, string sort, string grdGridDocumentListSelection)
        {
            // The posted selection is passed along with the sort column and direction so the
            // internal method can keep it.
            return GridDocumentListOrderByInternal(columnId, sort, grdGridDocumentListSelection);
        }

        /// <summary>
        /// Internal implementation for sorting functionality of the target grid.
        /// </summary>
        protected virtual ActionResult GridDocumentListOrderByInternal(string columnId, string sort, string grdGridDocumentListSelection)
        {
            // Returns an empty result and ignores its arguments, so sorting this grid produces no
            // content in this class.
            return new EmptyResult();
        }

        /// <summary>
        /// Action for sorting functionality of the target grid.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult GridLogsOrderBy(string columnId, string sort)
        {
            return GridLogsOrderByInternal(columnId, sort);
        }

        /// <summary>
        /// Internal implementation for sorting functionality of the target grid.
        /// </summary>
        protected virtual ActionResult GridLogsOrderByInternal(string columnId, string sort)
        {
            // Also returns an empty result regardless of column or sort direction.
            return new EmptyResult();
        }

        /// <summary>
        /// Model initialization method.
        /// </summary>
        protected override void InitModelInternal()
        {
            // When AvoidCallingInitTransaction is set the service is not called at all and the
            // model is left as it is.
            if (!AvoidCallingInitTransaction)
            {

                global::AlneDex.Services.Community.Contracts.Directory.InitCompanyFeedbackReviewModelResponseMessage response = null;
                // The client is disposed at the end of the using block, after the response has
                // been received and before the model is filled.
                using (var serviceClient = new global::AlneDex.Services.Community.Contracts.Directory.DirectoryServiceClient())
                {
                    // The request is built from the current user context and then passed to
                    // FillInitModelRequestMessage, which can add further values.
                    var request = new global::AlneDex.Services.Community.Contracts.Directory.InitCompanyFeedbackReviewModelRequestMessage(this.CurrentUserContext);
                    FillInitModelRequestMessage(request);
                    // The client is cast to its generated type to reach
                    // InitCompanyFeedbackReviewModel.
                    response = ((global::AlneDex.Services.Community.Contracts.Directory.DirectoryServiceClientGenerated)serviceClient).InitCompanyFeedbackReviewModel(request);
                }
                // The model is filled from the response first; the page name is set afterwards
                // from the screen label for ScreenCode and CompanyFeedbackReview.
                FillModel(response);
                this.Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "CompanyFeedbackReview"));
            }
        }
    }
}
