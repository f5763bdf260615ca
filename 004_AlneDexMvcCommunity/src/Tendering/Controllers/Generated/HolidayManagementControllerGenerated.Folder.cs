/*
 * Handles the holiday management Folder and DeleteFolder actions, plus the overridable bodies
 * behind the index, search, paging and reset actions. Folder and DeleteFolder run the same
 * pipeline. They first store their arguments in fields, and if model storage is on they run a
 * bound-argument hook and update the context URL. They then check credits, run the before-action
 * meta action, call the matching internal method, run the after-action meta action and charge
 * credits on success. The search, toggle, paging and reset bodies change model state, call the
 * grid and widget helpers, and return an empty result.
 */
using System.Configuration;
using System.Dynamic;
using System.Web.Mvc;
using AlneDex.Mvc.Community.Tendering.Controllers.Generated;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Exceptions.Helpers;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewModels;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Menu;
using Fenlalio.CommonLibrary.Services.Helpers;
using Fenlalio.Translator.Mvc.Helpers;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class HolidayManagementControllerGenerated :
    CommunityManagementControllerBase<HolidayManagementModel>
    {

        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult Folder(
          HolidayManagementPerspectiveEnum? perspective, 
          string folderName, 
          string folderCode)
        {
            // The arguments are saved into fields first, so the bound-argument hook and the later
            // steps of this request can read them.
            _currentPerspective = perspective;
            _folderFolderName = folderName;
            _folderFolderCode = folderCode;

            // The hook and the context URL update run only when model storage is enabled;
            // otherwise both are skipped.
            if (ModelStorageEnabled)
            {
                ProcessFolderBoundArguments();
                this.UpdateCurrentContextUrl();
            }

            // This EmptyResult is what an AJAX request gets back when the credit check or the
            // before-action check fails, with only the added message to show.
            ActionResult viewActionResult = new EmptyResult();
            // The credit check uses the key "HolidayManagement.Folder", but the charge below
            // prefixes ScreenCode. For example, ScreenCode "ABC" gives
            // "ABC.HolidayManagement.Folder".
            if (HasCreditsToPerformAction("HolidayManagement.Folder"))
            {
                if (this.ExecuteBeforeActionMetaAction("Folder"))
                {
                    viewActionResult = this.FolderInternal();
                    // The after-action meta action runs whenever FolderInternal ran. Credits are
                    // charged only if IsActionSuccesful returns true afterwards.
                    this.ExecuteAfterActionMetaAction("Folder");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".HolidayManagement.Folder", "HolidayManagement", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Folder");
                    if (!Request.IsAjaxRequest())
                    {
                        // On a non-AJAX failure the page is redrawn, and InitializeElements runs
                        // before View so the view has its elements to render.
                        InitializeElements();
                        viewActionResult = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    viewActionResult = View(this.ViewName, Model);
                }
            }
            return viewActionResult;
        }

        public ActionResult Folder()
        {
            // The parameterless overload runs the full pipeline with the Default perspective and
            // null folder name and code.
            return Folder(
                new HolidayManagementPerspectiveEnum?(HolidayManagementPerspectiveEnum.Default),
                null, 
                null);
        }

        /// <summary>
        /// An empty hook that runs before the credit check, and only when model storage is enabled;
        /// derived classes override it to process the stored folder arguments.
        /// </summary>
        protected virtual void ProcessFolderBoundArguments()
        {
        }

        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult DeleteFolder(
          HolidayManagementPerspectiveEnum? perspective, 
          string folderName, 
          string folderCode)
        {
            // DeleteFolder follows Folder's pipeline step for step, but it uses its own fields,
            // its own credit key and the internal method DeleteFolderInternal.
            _currentPerspective = perspective;
            _deleteFolderFolderName = folderName;
            _deleteFolderFolderCode = folderCode;

            if (ModelStorageEnabled)
            {
                ProcessDeleteFolderBoundArguments();
                this.UpdateCurrentContextUrl();
            }

            ActionResult viewActionResult = new EmptyResult();
            if (HasCreditsToPerformAction("HolidayManagement.DeleteFolder"))
            {
                if (this.ExecuteBeforeActionMetaAction("DeleteFolder"))
                {
                    viewActionResult = this.DeleteFolderInternal();
                    this.ExecuteAfterActionMetaAction("DeleteFolder");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".HolidayManagement.DeleteFolder", "HolidayManagement", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("DeleteFolder");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        viewActionResult = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    viewActionResult = View(this.ViewName, Model);
                }
            }
            return viewActionResult;
        }

        public ActionResult DeleteFolder()
        {
            return DeleteFolder(
                new HolidayManagementPerspectiveEnum?(HolidayManagementPerspectiveEnum.Default),
                null, 
                null);
        }

        protected virtual void ProcessDeleteFolderBoundArguments()
        {
        }

        protected virtual ActionResult IndexInternal()
        {
          // The model is initialised before the elements are built, and title fields are cleaned
          // up last, just before the view is rendered.
          this.InitModel();
          this.InitializeElements();
          this.CleanUpTitleFields();

          return View(this.ViewName, Model);
        }

        protected virtual ActionResult QuickSearchAjaxInternal()
        {
          // A new quick search starts at the first page in simple mode.
          this.Model.DisplayAdvancedParams.Value = false;
          this.Model.PageNumber.Value = 0;
          this.Model.StartIndex.Value = 1;
          // With DefaultGridPageSize set to "20", the indices become 1 to 20. If the setting is
          // missing, int.Parse throws ArgumentNullException.
          this.Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);

          // If validation fails, a warning built from the configured minimum character count is
          // added and no search runs.
          if (!this.ValidateSearchModel())
          {
            this.AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Warning, string.Format(Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, (object) Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters));
            return (ActionResult) new EmptyResult();
          }

          this.PerformSearch(false);
          this.InitializeFieldsPartial();
          this.RefreshMatchingResultsGrid(0);
          // The advanced title is blanked and the quick title gets the searched words appended.
          // For example, "Results" and "beach" give "Results 'beach' (".
          this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>) new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
          this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>) new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text.Value + " '" + (string) this.Model.SearchCriteria.Value.AllWords2Search + "' (");
          this.UpdateSearchWidget();
          this.WriteFieldsPartial();
          return (ActionResult) new EmptyResult();
        }

        protected virtual ActionResult AdvancedSearchAjaxInternal()
        {    
          // This differs from the quick search only in turning the advanced parameters on and
          // blanking only the quick search title.
          this.Model.DisplayAdvancedParams.Value = true;
          this.Model.PageNumber.Value = 0;
          this.Model.StartIndex.Value = 1;
          this.Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);

          if (!this.ValidateSearchModel())
          {
            this.AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Warning, string.Format(Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, (object) Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters));
            return (ActionResult) new EmptyResult();
          }

          this.PerformSearch(false);
          this.InitializeFieldsPartial();
          this.RefreshMatchingResultsGrid(0);
          this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>) new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
          this.UpdateSearchWidget();
          this.WriteFieldsPartial();
          return (ActionResult) new EmptyResult();
        }

        protected virtual ActionResult ToggleAdvancedSearchInternal()
        {    
          this.Model.DisplayAdvancedParams.Value = !this.Model.DisplayAdvancedParams.Value;
          // The widget is initialised first, so the new flag is set on it just before it is
          // written out.
          InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
          this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = this.Model.DisplayAdvancedParams.Value.Value;
          this.WriteSearchWidget();
          return (ActionResult) new EmptyResult();
        }

        protected virtual ActionResult ChangePagingStyleInternal()
        {    
          this.Model.PageNumber.Value = 0;
          // The paging style alternates between 0 and 1. A current value of 0 becomes 1, while 1,
          // any other number or null becomes 0.
          if (this.Model.CurrentPagingStyle.Value == 0 && this.Model.CurrentPagingStyle.Value.HasValue)
          {
            this.Model.CurrentPagingStyle.Value = 1;
          }
          else
          {
            this.Model.CurrentPagingStyle.Value = 0;
          }

          // PageNumber was just reset to 0, so the grid is always refreshed at its first page.
          this.RefreshMatchingResultsGrid(this.Model.PageNumber.Value.Value);
          return (ActionResult) new EmptyResult();
        }

        protected virtual ActionResult ResetSearchAjaxInternal()
        {
          // The criteria are replaced by a fresh model when they are null or model storage is on.
          // With storage off, existing criteria are kept for the reset.
          if (this.Model.SearchCriteria.Value == null || this.ModelStorageEnabled)
          {
            this.Model.SearchCriteria.Value = new HolidayIndexedSearchQueryParametersModel();
          }

          this.ResetManagement(false);

          return (ActionResult) new EmptyResult();
        }
    }
}
