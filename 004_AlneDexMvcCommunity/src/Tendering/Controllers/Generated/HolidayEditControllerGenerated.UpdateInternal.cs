/*
 * Serves the holiday edit screen's Update and View actions and its page metadata. View records the
 * requested id, builds a fresh model in the View init action when model storage is enabled, and
 * then checks credits and runs the before-action hook. It renders through ViewInternal, and
 * InitModel then loads the holiday from the tendering service. FillInitModelRequestMessage picks
 * the stored view or update id by the model's init action, and FillModel merges the reply into the
 * model. The remaining members map the current init action or perspective to a link, page id,
 * package id and toolbar visibility.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated {
    using AlneDex.Mvc.Community.Tendering.Models;
    using System.Web.Mvc;
    using System;
    using Fenlalio.CommonLibrary.Validation;
	using System.Linq;
	using System.Text;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using AlneDex.Services.Community.Contracts.Tendering;

    public abstract partial class HolidayEditControllerGenerated : CommunityControllerBase<HolidayEditModel> {

        /// <summary>
        /// Initialises the model first, because a redirect may already have been issued during
        /// initialisation; in that case an empty result is returned and no view is rendered.
        /// Element setup can be skipped when AvoidInitializingElements is set.
        /// </summary>
        protected virtual ActionResult UpdateInternal() {
            this.InitModel();
            if (this.IsRequestBeingRedirected) {
                return new EmptyResult();
            }
            if ((this.AvoidInitializingElements == false)) {
                this.InitializeElements();
                this.InitializeViewActions();
            }
            return View(this.ViewName, this.Model);
        }

        /// <summary>
        /// Hook for reading bound arguments of the Update action; it does nothing here and can be
        /// overridden.
        /// </summary>
        protected virtual void ProcessUpdateBoundArguments() {
        }

        /// <summary>
        /// Builds a relative link, for example "Tendering/HolidayEdit/Update?Perspective=Update";
        /// the perspective is appended as the enum's name.
        /// </summary>
        protected virtual string GetUpdateHyperLink() {
            StringBuilder sb = new StringBuilder();
			sb.Append("Tendering/HolidayEdit/Update");
			sb.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
            return sb.ToString();
        }

        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult View(System.Nullable<Int64> id) {
            // The id is kept in a field so FillInitModelRequestMessage can send it once the
            // model's init action is View.
            this._viewId = id;
            if (this.ModelStorageEnabled) {
                this.BeforeModelInstanciation();
                // Uses the requested perspective when one was supplied, otherwise falls back to
                // the View perspective.
                this.Model = new HolidayEditModel(HolidayEditInitActionEnum.View, ((this._currentPerspective.HasValue == true) ? this._currentPerspective.Value : HolidayEditPerspectiveEnum.View));
                this.AfterModelInstanciation();
                this.InitializeModelAttributes();
                this.ProcessViewBoundArguments();
                this.SetModelDefaultValues();
                UpdateCurrentContextUrl();
            }
            ActionResult toRet = new EmptyResult();
            // Credits are checked before any work; the credit is only recorded afterwards if the
            // action reports success, so a failed view consumes nothing.
            if (HasCreditsToPerformAction("HolidayEdit.View")) {
                if (ExecuteBeforeActionMetaAction("View")) {
                    toRet = this.ViewInternal();
                    ExecuteAfterActionMetaAction("View");
                    if (IsActionSuccesful()) {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper
                              .CreditViewAction(this, this.ScreenCode + ".HolidayEdit.View", "HolidayEdit", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("View");
                    // For AJAX requests the empty result is returned and only the panel message is
                    // left; full requests re-render the page with the current model so the message
                    // can be shown.
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        toRet = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Same fallback as a failed before-action hook: add the message, then render the
                // page only for non-AJAX requests.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) {
                    InitializeElements();
                    toRet = View(ViewName, Model);
                }
            }
            return toRet;
        }

        /// <summary>
        /// Same sequence as UpdateInternal: initialise, stop on redirect, optionally set up
        /// elements, then render.
        /// </summary>
        protected virtual ActionResult ViewInternal() {
            this.InitModel();
            if (this.IsRequestBeingRedirected) {
                return new EmptyResult();
            }
            if ((this.AvoidInitializingElements == false)) {
                this.InitializeElements();
                this.InitializeViewActions();
            }
            return View(this.ViewName, this.Model);
        }

        protected virtual void ProcessViewBoundArguments() {
        }

        protected virtual string GetViewHyperLink() {
            StringBuilder sb = new StringBuilder();
			sb.Append("Tendering/HolidayEdit/View");
			sb.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
            return sb.ToString();
        }

        /// <summary>
        /// Returns null when there is no model or when the init action is none of Create, Update or
        /// View.
        /// </summary>
        protected override string GetHyperLink() {
            string hyperLink = null;
            if ((Model != null)) {
				if (Model.InitAction == HolidayEditInitActionEnum.Create) {
					hyperLink = GetCreateHyperLink();
				}
				else if (Model.InitAction == HolidayEditInitActionEnum.Update) {
					hyperLink = GetUpdateHyperLink();
				}
				else if (Model.InitAction == HolidayEditInitActionEnum.View) {
					hyperLink = GetViewHyperLink();
				}
			}
			return hyperLink;
        }

        /// <summary>
        /// Each perspective maps to a fixed page id. A missing model gets the Default id, while a
        /// model whose perspective matches none of the four gets null.
        /// </summary>
        protected override string GetPageId() {
            string toRet = null;
            if ((Model != null)) {
                if ((Model.CurrentPerspective == HolidayEditPerspectiveEnum.Default)) {
                    toRet = "12003860";
                }
                else if ((Model.CurrentPerspective == HolidayEditPerspectiveEnum.Create)) {
                    toRet = "12003879";
                }
                else if ((Model.CurrentPerspective == HolidayEditPerspectiveEnum.Update)) {
                    toRet = "12003888";
                }
                else if ((Model.CurrentPerspective == HolidayEditPerspectiveEnum.View)) {
                    toRet = "12003897";
                }
            }
            else {
                toRet = "12003860";
            }
            return toRet;
        }

        /// <summary>
        /// Uses the same ids as GetPageId with a "tendering." prefix, but a missing model yields
        /// null here rather than the Default id.
        /// </summary>
        protected override string GetPackageId() {
            string packageId = null;
            if ((Model != null)) {
                if ((Model.CurrentPerspective == HolidayEditPerspectiveEnum.Default)) {
                    packageId = "tendering.12003860";
                }
                else if ((Model.CurrentPerspective == HolidayEditPerspectiveEnum.Create)) {
                    packageId = "tendering.12003879";
                }
                else if ((Model.CurrentPerspective == HolidayEditPerspectiveEnum.Update)) {
                    packageId = "tendering.12003888";
                }
                else if ((Model.CurrentPerspective == HolidayEditPerspectiveEnum.View)) {
                    packageId = "tendering.12003897";
                }
            }
            return packageId;
        }

        protected override void InitModelInternal() {
            // When AvoidCallingInitTransaction is set, the service is not called and the model
            // keeps whatever it already holds.
            if ((this.AvoidCallingInitTransaction == false)) {
                InitHolidayEditModelResponseMessage resp = null;
                using (TenderingServiceClient serviceClient = new TenderingServiceClient())
                {
                    InitHolidayEditModelRequestMessage req = new InitHolidayEditModelRequestMessage(CurrentUserContext);
                    // The request is filled from the model's init action before the call, so Model
                    // must already exist here.
                    this.FillInitModelRequestMessage(req);
                    resp = serviceClient.InitHolidayEditModel(req);
                }
				// The response is used after the service client has been disposed; only the reply
				// object is needed at this point.
				this.FillModel(resp);
                this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, ""));
            }
        }

        protected virtual void FillModel(InitHolidayEditModelResponseMessage resp) {
            // A null holiday in the reply leaves the model's current holiday untouched, but
            // OnAfterFillModel still runs.
            if (resp.HolidayToEdit != null) {
                this.Model.HolidayToEdit.Value = TenderingModelsAdapter.Transform(this.Model.HolidayToEdit.Value, resp.HolidayToEdit);
				// The loaded value becomes the baseline, so later comparisons such as the
				// country-code check on save start from what the service returned.
				this.Model.HolidayToEdit.OriginalValue = this.Model.HolidayToEdit.Value;
            }
			OnAfterFillModel();
        }

        protected virtual void FillInitModelRequestMessage(InitHolidayEditModelRequestMessage req) {
            // Create leaves Id and ControllerInitActionName unset; only Update and View send an
            // id.
            if ((Model.InitAction == HolidayEditInitActionEnum.Update)) {
                req.Id = this._updateId;
				req.ControllerInitActionName = HolidayEditInitActionEnum.Update.ToString();
            }
            if ((Model.InitAction == HolidayEditInitActionEnum.View)) {
                req.Id = this._viewId;
				req.ControllerInitActionName = HolidayEditInitActionEnum.View.ToString();
            }
        }

        /// <summary>
        /// Toolbar items of the edit screen, numbered 0 to 4.
        /// </summary>
        protected enum ToolBarEnum : int {
            
            Back = 0,
            
            SaveAndReturnButton = 1,
            
            SaveButton = 2,
            
            EditButton = 3,
            
            ClosePopUp = 4,
        }
        
		private System.Nullable<ToolBarEnum> GetSelectedToolBarItem() {
            return this.GetToolBarSelectedItem();
        }

		/// <summary>
		/// The folder name is not used; the label is wrapped as given.
		/// </summary>
		private	static IValueWrapper<string> GetFolderLabel(string folderName, string folderLabel) {
            return new StringValueWrapper(folderLabel);
        }

		/// <summary>
		/// The save buttons are hidden in the View perspective, while the edit button is shown only
		/// there.
		/// </summary>
		private	System.Nullable<bool> IsSaveAndReturnVisible() {
            return !(Model.CurrentPerspective.Equals(HolidayEditPerspectiveEnum.View));
        }

		private	System.Nullable<bool> IsSaveVisible() {
            return !(Model.CurrentPerspective.Equals(HolidayEditPerspectiveEnum.View));
        }

		private	System.Nullable<bool> IsEditVisible() {
            return Model.CurrentPerspective.Equals(HolidayEditPerspectiveEnum.View);
        }

		private	static IValueWrapper<string> GetSecondFolderLabel(string folderName, string folderLabel) {
            return new StringValueWrapper(folderLabel);
        }

		/// <summary>
		/// The second toolbar follows the same visibility rules as the first.
		/// </summary>
		private	System.Nullable<bool> IsSecondSaveAndReturnVisible() {
            return !(Model.CurrentPerspective.Equals(HolidayEditPerspectiveEnum.View));
        }

		private	System.Nullable<bool> IsSecondSaveVisible() {
            return !(Model.CurrentPerspective.Equals(HolidayEditPerspectiveEnum.View));
        }

		private	System.Nullable<bool> IsSecondEditVisible() {
            return Model.CurrentPerspective.Equals(HolidayEditPerspectiveEnum.View);
        }

	}
}
