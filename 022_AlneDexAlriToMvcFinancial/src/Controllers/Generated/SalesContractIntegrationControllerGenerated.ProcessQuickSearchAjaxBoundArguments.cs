/*
 * Holds part of an abstract MVC controller for a sales contract integration screen: the POST
 * actions for advanced search, folder and folder deletion, plus the internal handlers for quick
 * search, advanced search, toggling the advanced parameters, changing the paging style and
 * resetting the search. Each public action first copies its arguments into controller fields. It
 * then applies them to the model through the matching Process...BoundArguments method, either
 * right away when model storage is on or as a callback to InitializeModel when no model exists
 * yet. A credit check and a before-action hook then decide whether the ...Internal method runs,
 * and the credit is charged only after a successful run. The Ajax internals reset paging,
 * validate, search and write partial output, and return an EmptyResult instead of a view.
 */
using System;
using System.Configuration;
using System.Xml.Serialization;
using System.Web;
using System.Web.UI;
using System.Web.Routing;
using System.Web.Mvc;
using System.Web.Mvc.Html;
using System.Web.Mvc.Ajax;
using System.Timers;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using static Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Projects;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Models.Sidebar;
using Fenlalio.CommonLibrary.MvcLib.Models.Sidebar.Sections;
using Fenlalio.CommonLibrary.MvcLib.Enums;
using Fenlalio.CommonLibrary.Contracts.Contexts.Requests;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ControlElements;
using System.Configuration;
using System.Web.SessionState;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Extensions;
using AlneDex.AlriTo.Mvc.Financial.Controllers;
using AlneDex.AlriTo.Mvc.Financial.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;




namespace AlneDex.AlriTo.Mvc.Financial.Controllers.Generated
{
	public abstract partial class SalesContractIntegrationControllerGenerated : AlriToManagementControllerBase<AlneDex.AlriTo.Mvc.Financial.Models.SalesContractIntegrationModel>
	{
		#region QuickSearchAjax method definition

        /// <summary>
        /// Copies only the stored quick-search words and advanced-parameters flag into the model;
        /// it dereferences Model.SearchCriteria.Value, so the model and its search criteria must
        /// already exist when it runs.
        /// </summary>
        protected virtual void ProcessQuickSearchAjaxBoundArguments()
        {
            Model.SearchCriteria.Value.AllWords2Search.Value = _quickSearchAjaxAllWords2Search;
            Model.DisplayAdvancedParams.Value = _quickSearchAjaxDisplayAdvancedParams;
        }
		#endregion

		#region AdvancedSearchAjax method definition

        /// <summary>
        /// Only POST requests can select this overload; any other verb can reach only the
        /// parameterless overload further down, which passes the Default perspective and nulls.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult AdvancedSearchAjax(SalesContractIntegrationPerspectiveEnum? perspective, String allWords2Search, Int32? pageNumber, Int64? startIdx, Int64? endIdx, Int32? currentPagingStyle, Boolean? displayAdvancedParams, AlneDex.Services.Marketplace.Contracts.Tendering.SalesContractIntegrationSearchOrderParamDataContract? orderParam, Boolean? searchExecuted, String reference, String state, String createdFrom, String createdTo)
        {
            
			_currentPerspective = perspective;
			_advancedSearchAjaxAllWords2Search = allWords2Search;
            _advancedSearchAjaxPageNumber = pageNumber;
            _advancedSearchAjaxStartIdx = startIdx;
            _advancedSearchAjaxEndIdx = endIdx;
            _advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
            _advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            _advancedSearchAjaxOrderParam = orderParam;
            _advancedSearchAjaxSearchExecuted = searchExecuted;
            _advancedSearchAjaxReference = reference;
            _advancedSearchAjaxState = state;
            // DateTime.TryParse returns false for null, empty or unparsable text and parses with
            // the current culture, so a bad date filter becomes null (no filter) instead of
            // raising an error.
            if (DateTime.TryParse(createdFrom, out DateTime _createdFamAjaxCreatedFrom))
            {
                _advancedSearchAjaxCreatedFrom = _createdFamAjaxCreatedFrom;
            }
            else
            {
                _advancedSearchAjaxCreatedFrom = null;
            }
            if (DateTime.TryParse(createdTo, out DateTime _createdFamAjaxCreatedTo))
            {
                _advancedSearchAjaxCreatedTo = _createdFamAjaxCreatedTo;
            }
            else
            {
                _advancedSearchAjaxCreatedTo = null;
            }

            // With model storage on, the arguments go straight into the current Model, so this
            // path requires Model to be non-null.
            if (ModelStorageEnabled)
            {
                ProcessAdvancedSearchAjaxBoundArguments();
                UpdateCurrentContextUrl();
            }

            // Without model storage the arguments are applied only while building a new model,
            // through the callback passed to InitializeModel; if storage is off and a Model
            // already exists, neither branch copies them.
            if(!ModelStorageEnabled && Model == null)
            {
				if (!_currentPerspective.HasValue)
				{
					_currentPerspective = perspective;
                }

                InitializeModel(false, ProcessAdvancedSearchAjaxBoundArguments, null, null);

                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Sales Contract Integration"));
            }

		    // Stays an EmptyResult when an Ajax request fails the credit check or the
		    // before-action hook, so the client gets no body and sees only the messages added to
		    // the panel.
		    ActionResult _viewResult = new EmptyResult();
            
            // The credit is checked under the plain key but charged under the key prefixed with
            // ScreenCode; with ScreenCode "X" the charge key is
            // "X.SalesContractIntegration.AdvancedSearchAjax".
            if (HasCreditsToPerformAction("SalesContractIntegration.AdvancedSearchAjax"))
            {
                var _advancedSearchAjaxResult = ExecuteBeforeActionMetaAction("AdvancedSearchAjax");

                if (_advancedSearchAjaxResult)
                {
                    // The after-action hook runs whatever the internal handler did, but the credit
                    // is charged only when IsActionSuccesful reports success afterwards.
                    _viewResult = AdvancedSearchAjaxInternal();
                    ExecuteAfterActionMetaAction("AdvancedSearchAjax");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SalesContractIntegration.AdvancedSearchAjax", "SalesContractIntegration", "AlriTo");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("AdvancedSearchAjax");
                    // A non-Ajax request gets the full view rebuilt with fresh elements, so the
                    // failure message is rendered on the page.
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        _viewResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    _viewResult = View(ViewName, Model);
                }
            }
            return _viewResult;
        }


        public ActionResult AdvancedSearchAjax()
        { 
			// All-null arguments end up as null criteria, because the two date strings fail
			// TryParse and every other value is copied as is.
			return AdvancedSearchAjax(SalesContractIntegrationPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null, null, null);
		}
		/// <summary>
		/// Overwrites every bound search field, nulls included, so any argument left out of a
		/// request clears that criterion in the model. The page number set here is reset to 0 again
		/// by AdvancedSearchAjaxInternal.
		/// </summary>
		protected virtual void ProcessAdvancedSearchAjaxBoundArguments()
        {
            Model.SearchCriteria.Value.AllWords2Search.Value = _advancedSearchAjaxAllWords2Search;
            Model.PageNumber.Value = _advancedSearchAjaxPageNumber;
            Model.SearchCriteria.Value.StartIdx.Value = _advancedSearchAjaxStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = _advancedSearchAjaxEndIdx;
            Model.CurrentPagingStyle.Value = _advancedSearchAjaxCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = _advancedSearchAjaxDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value = _advancedSearchAjaxOrderParam;
            Model.SearchExecuted.Value = _advancedSearchAjaxSearchExecuted;
            Model.SearchCriteria.Value.Reference.Value = _advancedSearchAjaxReference;
            Model.SearchCriteria.Value.State.Value = _advancedSearchAjaxState;
            Model.SearchCriteria.Value.CreatedFrom.Value = _advancedSearchAjaxCreatedFrom;
            Model.SearchCriteria.Value.CreatedTo.Value = _advancedSearchAjaxCreatedTo;
        }
		#endregion

		#region Folder method definition

        /// <summary>
        /// Uses the same pipeline as AdvancedSearchAjax with its own credit key; the folder name
        /// and code are kept only in controller fields, because ProcessFolderBoundArguments copies
        /// nothing into the model.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult Folder(SalesContractIntegrationPerspectiveEnum? perspective, String folderName, String folderCode)
        {
            
			_currentPerspective = perspective;
			_folderFolderName = folderName;
            _folderFolderCode = folderCode;

            if (ModelStorageEnabled)
            {
                ProcessFolderBoundArguments();
                UpdateCurrentContextUrl();
            }

            if(!ModelStorageEnabled && Model == null)
            {
				if (!_currentPerspective.HasValue)
				{
					_currentPerspective = perspective;
                }

                InitializeModel(false, ProcessFolderBoundArguments, null, null);

                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Sales Contract Integration"));
            }

		    ActionResult _viewResult = new EmptyResult();
            
            if (HasCreditsToPerformAction("SalesContractIntegration.Folder"))
            {
                var _folderResult = ExecuteBeforeActionMetaAction("Folder");

                if (_folderResult)
                {
                    _viewResult = FolderInternal();
                    ExecuteAfterActionMetaAction("Folder");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SalesContractIntegration.Folder", "SalesContractIntegration", "AlriTo");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Folder");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        _viewResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    _viewResult = View(ViewName, Model);
                }
            }
            return _viewResult;
        }


        public ActionResult Folder()
        { 
			return Folder(SalesContractIntegrationPerspectiveEnum.Default, null, null);
		}
		/// <summary>
		/// Virtual and empty, so a derived class decides what, if anything, the folder arguments
		/// change in the model during binding or InitializeModel.
		/// </summary>
		protected virtual void ProcessFolderBoundArguments()
        {
        }
		#endregion

		#region DeleteFolder method definition

        /// <summary>
        /// Same shape as Folder, keyed as DeleteFolder for the credit check, the hooks and the
        /// credit charge; its arguments likewise stay in controller fields.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult DeleteFolder(SalesContractIntegrationPerspectiveEnum? perspective, String folderName, String folderCode)
        {
            
			_currentPerspective = perspective;
			_deleteFolderFolderName = folderName;
            _deleteFolderFolderCode = folderCode;

            if (ModelStorageEnabled)
            {
                ProcessDeleteFolderBoundArguments();
                UpdateCurrentContextUrl();
            }

            if(!ModelStorageEnabled && Model == null)
            {
				if (!_currentPerspective.HasValue)
				{
					_currentPerspective = perspective;
                }

                InitializeModel(false, ProcessDeleteFolderBoundArguments, null, null);

                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Sales Contract Integration"));
            }

		    ActionResult _viewResult = new EmptyResult();
            
            if (HasCreditsToPerformAction("SalesContractIntegration.DeleteFolder"))
            {
                var _deleteFolderResult = ExecuteBeforeActionMetaAction("DeleteFolder");

                if (_deleteFolderResult)
                {
                    _viewResult = DeleteFolderInternal();
                    ExecuteAfterActionMetaAction("DeleteFolder");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SalesContractIntegration.DeleteFolder", "SalesContractIntegration", "AlriTo");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("DeleteFolder");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        _viewResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    _viewResult = View(ViewName, Model);
                }
            }
            return _viewResult;
        }


        public ActionResult DeleteFolder()
        { 
			return DeleteFolder(SalesContractIntegrationPerspectiveEnum.Default, null, null);
		}
		/// <summary>
		/// Empty and virtual, so by default DeleteFolder binds nothing into the model.
		/// </summary>
		protected virtual void ProcessDeleteFolderBoundArguments()
        {
        }
		#endregion
		


		#region Index method definition
		/// <summary>
		/// Unlike the Ajax handlers this returns the full view. The model is initialised before the
		/// elements that are built from it, and the title fields are cleaned up last.
		/// </summary>
		protected virtual ActionResult IndexInternal()
        {
            InitModel();
            InitializeElements();
	        CleanUpTitleFields();
            return View(ViewName, Model);
        }

		#endregion

		#region QuickSearchAjax method definition

        /// <summary>
        /// Hides the advanced parameters and restarts at the first page: PageNumber 0 with rows
        /// StartIndex 1 to EndIndex. With DefaultGridPageSize "20" that covers rows 1 to 20.
        /// Int32.Parse throws if that app setting is missing or not a number.
        /// </summary>
        protected virtual ActionResult QuickSearchAjaxInternal()
        {
            Model.DisplayAdvancedParams.Value = false;

            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);

            // A failed validation adds a warning that shows the minimum character count and
            // returns before searching, so the grid and titles keep their previous content.
            if (ValidateSearchModel() == false)
            {
                AddMessageToPanel(MessageType.Warning, string.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
                return new EmptyResult();
            }
            // The search runs before the partial fields are initialised and the grid is refreshed
            // at page 0, so both show the new results.
            PerformSearch(false);

			InitializeFieldsPartial();

	        RefreshMatchingResultsGrid(0);

			// Clears the advanced title and appends the search words to the quick title's current
			// text; a title "Results" with words abc becomes "Results 'abc' (".
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text.Value + " '" + Model.SearchCriteria.Value.AllWords2Search + "' (");
            UpdateSearchWidget();

            WriteFieldsPartial();

            return new EmptyResult();
        }
		#endregion

		#region AdvancedSearchAjax method definition

        /// <summary>
        /// Mirrors QuickSearchAjaxInternal but shows the advanced parameters, clears the
        /// quick-search title and leaves the advanced title as it is.
        /// </summary>
        protected virtual ActionResult AdvancedSearchAjaxInternal()
        {
            Model.DisplayAdvancedParams.Value = true;
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);

            if (ValidateSearchModel() == false)
            {
                AddMessageToPanel(MessageType.Warning, string.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
                return new EmptyResult();
            }
            PerformSearch(false);

			InitializeFieldsPartial();

			RefreshMatchingResultsGrid(0);

			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();
            UpdateSearchWidget();

			WriteFieldsPartial();

            return new EmptyResult();
        }

		#endregion

		#region ToggleAdvancedSearch method definition

        /// <summary>
        /// Requires DisplayAdvancedParams to already hold true or false: negating a null bool?
        /// gives null, and the .Value.Value read below needs a value.
        /// </summary>
        protected virtual ActionResult ToggleAdvancedSearchInternal()
        {
            Model.DisplayAdvancedParams.Value = !(Model.DisplayAdvancedParams.Value);



			// The search widget element is rebuilt before ShowAdvancedSearch is set on it, and
			// only the widget is written back, not the whole field set.
			InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
            WriteSearchWidget();

            return new EmptyResult();
        }
		#endregion

		#region ChangePagingStyle method definition

        /// <summary>
        /// Going back to page 0 keeps the grid from landing on a page number that is no longer
        /// valid after the row layout changes.
        /// </summary>
        protected virtual ActionResult ChangePagingStyleInternal()
        {
            Model.PageNumber.Value = 0;

            // Style 0 becomes 1, and anything else becomes 0, including 1 and null; the grid is
            // then refreshed at page 0.
            if (Model.CurrentPagingStyle.Value == 0 && Model.CurrentPagingStyle.Value != null) {Model.CurrentPagingStyle.Value = 1;}
            else Model.CurrentPagingStyle.Value = 0;

	        RefreshMatchingResultsGrid((int)Model.PageNumber.Value.Value);

            return new EmptyResult();
        }
		#endregion

		#region ResetSearchAjax method definition

        protected virtual ActionResult ResetSearchAjaxInternal()
        {
            // A new, empty criteria model replaces the old one when there is none or when model
            // storage is on; otherwise the existing criteria object is kept and left to
            // ResetManagement(false).
            if (Model.SearchCriteria.Value == null || ModelStorageEnabled)
            {
                Model.SearchCriteria.Value = new AlneDex.Mvc.Marketplace.Tendering.Models.SalesContractIntegrationSearchQueryParametersModel();
            }

            ResetManagement(false);


            return new EmptyResult();
        }
		#endregion

	}
}
