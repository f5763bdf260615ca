/*
 * Handles team management for a procedure profile catalog in an MVC controller. The Folder and
 * DeleteFolder actions first save their arguments in fields. They then copy the catalog name and
 * version into the model's search criteria, check credits and a before-action hook, and call an
 * inner method. The internal methods for index, quick search, advanced search, toggling advanced
 * search, changing paging style and resetting search change the model and rebuild page parts. Each
 * Process*BoundArguments method reads fields and writes into this.Model, so it can only run once
 * the model and its search criteria exist.
 */
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using System;
using System.Configuration;
using System.Web.Mvc;
using System.Web;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.List;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models.Generated;
using AlneDex.Services.Marketplace.Contracts.ProcedureTeams;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Common.Data;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    /// <summary>
    /// Class that implements generated actions for controller ProcedureProfileCatalogTeamManagement
    /// </summary>
    public abstract partial class ProcedureProfileCatalogTeamManagementControllerGenerated : BusinessLineManagementControllerBase<ProcedureProfileCatalogTeamManagementModel>
    {
        #region action AdvancedSearchAjax

        /// <summary>
        /// Overrideable method for processing of the bound parameters of AdvancedSearchAjax
        ///</summary>
        protected virtual void ProcessAdvancedSearchAjaxBoundArguments()
        {
            // Copies each _advancedSearchAjax field onto the model. Most of them land in
            // SearchCriteria, while PageNumber, CurrentPagingStyle, DisplayAdvancedParams and
            // SearchExecuted are set on the model itself. Null field values are assigned as they
            // are, so they overwrite whatever the model held.
            this.Model.SearchCriteria.Value.CatalogName.Value = _advancedSearchAjaxCatalogName;

            this.Model.SearchCriteria.Value.CatalogVersion.Value = _advancedSearchAjaxCatalogVersion;

            this.Model.SearchCriteria.Value.AllWords2Search.Value = _advancedSearchAjaxAllWords2Search;

            // PageNumber is a model-level value, unlike StartIdx and EndIdx, which sit inside the
            // search criteria and are set just below.
            this.Model.PageNumber.Value = _advancedSearchAjaxPageNumber;

            this.Model.SearchCriteria.Value.StartIdx.Value = _advancedSearchAjaxStartIdx;

            this.Model.SearchCriteria.Value.EndIdx.Value = _advancedSearchAjaxEndIdx;

            this.Model.CurrentPagingStyle.Value = _advancedSearchAjaxCurrentPagingStyle;

            this.Model.DisplayAdvancedParams.Value = _advancedSearchAjaxDisplayAdvancedParams;

            this.Model.SearchCriteria.Value.OrderParam.Value = _advancedSearchAjaxOrderParam;

            this.Model.SearchExecuted.Value = _advancedSearchAjaxSearchExecuted;

            this.Model.SearchCriteria.Value.Name.Value = _advancedSearchAjaxName;

            this.Model.SearchCriteria.Value.Description.Value = _advancedSearchAjaxDescription;

            this.Model.SearchCriteria.Value.State.Value = _advancedSearchAjaxState;

            this.Model.SearchCriteria.Value.OriginSide.Value = _advancedSearchAjaxOriginSide;

            this.Model.SearchCriteria.Value.TeamDefault.Value = _advancedSearchAjaxTeamDefault;


        }
        #endregion action AdvancedSearchAjax

        #region action Folder

        ///<summary>
        ///Handles requests to the Folder action
        /// </summary>
        /// <param name="perspective">The data model for the perspective argument</param>

        /// <param name="catalogName">The data model for the catalogName argument</param>

        /// <param name="catalogVersion">The data model for the catalogVersion argument</param>

        /// <param name="folderName">The data model for the folderName argument</param>

        /// <param name="folderCode">The data model for the folderCode argument</param>

        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult Folder(ProcedureProfileCatalogTeamManagementPerspectiveEnum? perspective, string catalogName, int? catalogVersion, string folderName, string folderCode)
		{
            // The arguments go into fields because ProcessFolderBoundArguments takes no
            // parameters. It can then be handed to InitializeModel as a callback and still see the
            // values.
            _currentPerspective = perspective;

            _folderCatalogName = catalogName;

            _folderCatalogVersion = catalogVersion;

            _folderFolderName = folderName;

            _folderFolderCode = folderCode;

			// With model storage enabled, the bound arguments are applied straight to the existing
			// model and the context URL is refreshed. This path dereferences this.Model, so the
			// model must already be present.
			if (this.ModelStorageEnabled)
			{
                ProcessFolderBoundArguments();

				this.UpdateCurrentContextUrl();
			}

			// Without model storage and with no model yet, the model is built by InitializeModel,
			// which is given ProcessFolderBoundArguments to apply the arguments.
			if (!this.ModelStorageEnabled && this.Model == null)
			{
				if (!_currentPerspective.HasValue)
				_currentPerspective = perspective;
				

				InitializeModel(false, ProcessFolderBoundArguments);

				// The page name is the screen label looked up for this ScreenCode with the text
				// "Team Management".
				this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Team Management"));
	
			}

			// The result stays an EmptyResult for Ajax requests that fail the credit or
			// before-action check, so only the added message is produced. Non-Ajax requests get
			// the full view instead.
			ActionResult actionResult = new EmptyResult();

			// The credit check is keyed by the controller and action name. If it fails, the before
			// hook, FolderInternal and the after hook are all skipped.
			if (!HasCreditsToPerformAction("ProcedureProfileCatalogTeamManagement.Folder"))
			{
				AddCreditsInsufficientMessage();

				if (!Request.IsAjaxRequest())
				{
					InitializeElements();

					actionResult = View(ViewName, this.Model);
				}
			}
			else
			{
				// When the before-action hook returns false, neither FolderInternal nor the
				// after-action hook runs, and a failure message is added in their place.
				if (ExecuteBeforeActionMetaAction("Folder"))
				{
					actionResult = FolderInternal();

					ExecuteAfterActionMetaAction("Folder");

					// The credit view action is recorded only when the action reports success. Its
					// key is prefixed with ScreenCode, for example ScreenCode +
					// ".ProcedureProfileCatalogTeamManagement.Folder".
					if (IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureProfileCatalogTeamManagement.Folder", "ProcedureProfileCatalogTeamManagement", "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("Folder");

					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
                                      
						actionResult = View(ViewName, this.Model);
					}
				}
			}

			return actionResult;
        }
        ///<summary>
        ///Handles requests to the Folder action with no params
        /// </summary>
        public ActionResult Folder()
		{
            // The parameterless overload passes the Default perspective and nulls. As a result,
            // ProcessFolderBoundArguments sets the criteria catalog name and version to null.
            return Folder( ProcedureProfileCatalogTeamManagementPerspectiveEnum.Default, null, null, null, null);
        }

        /// <summary>
        /// Overrideable method for processing the bound arguments to Folder action
        ///</summary>
        protected virtual void ProcessFolderBoundArguments()
        {
             
            // Only the catalog name and version reach the search criteria. The folder name and
            // code remain in their fields.
            this.Model.SearchCriteria.Value.CatalogName.Value = _folderCatalogName;
			this.Model.SearchCriteria.Value.CatalogVersion.Value = _folderCatalogVersion;

        }
        #endregion action Folder

        #region action DeleteFolder

        ///<summary>
        ///Handles requests to the DeleteFolder action
        /// </summary>
        /// <param name="perspective">The data model for the perspective argument</param>

        /// <param name="catalogName">The data model for the catalogName argument</param>

        /// <param name="catalogVersion">The data model for the catalogVersion argument</param>

        /// <param name="folderName">The data model for the folderName argument</param>

        /// <param name="folderCode">The data model for the folderCode argument</param>

        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult DeleteFolder(ProcedureProfileCatalogTeamManagementPerspectiveEnum? perspective, string catalogName, int? catalogVersion, string folderName, string folderCode)
		{
            // DeleteFolder follows the same sequence as Folder but uses its own _deleteFolder
            // fields and its own credit and meta-action keys.
            _currentPerspective = perspective;

            _deleteFolderCatalogName = catalogName;

            _deleteFolderCatalogVersion = catalogVersion;

            _deleteFolderFolderName = folderName;

            _deleteFolderFolderCode = folderCode;

			if (this.ModelStorageEnabled)
			{
                // Applies the DeleteFolder arguments to the stored model before the context URL is
                // updated.
                ProcessDeleteFolderBoundArguments();

				this.UpdateCurrentContextUrl();
			}

			if (!this.ModelStorageEnabled && this.Model == null)
			{
				if (!_currentPerspective.HasValue)
				_currentPerspective = perspective;
				

				InitializeModel(false, ProcessDeleteFolderBoundArguments);

				this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Team Management"));
	
			}

			ActionResult actionResult = new EmptyResult();

			if (!HasCreditsToPerformAction("ProcedureProfileCatalogTeamManagement.DeleteFolder"))
			{
				AddCreditsInsufficientMessage();

				if (!Request.IsAjaxRequest())
				{
					InitializeElements();

					actionResult = View(ViewName, this.Model);
				}
			}
			else
			{
				if (ExecuteBeforeActionMetaAction("DeleteFolder"))
				{
					// Runs the delete logic only after the credit check and the before-action hook
					// have both passed.
					actionResult = DeleteFolderInternal();

					ExecuteAfterActionMetaAction("DeleteFolder");

					if (IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureProfileCatalogTeamManagement.DeleteFolder", "ProcedureProfileCatalogTeamManagement", "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("DeleteFolder");

					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
                                      
						actionResult = View(ViewName, this.Model);
					}
				}
			}

			return actionResult;
        }
        ///<summary>
        ///Handles requests to the DeleteFolder action with no params
        /// </summary>
        public ActionResult DeleteFolder()
		{
            // The parameterless DeleteFolder overload also clears the criteria catalog name and
            // version by passing nulls.
            return DeleteFolder( ProcedureProfileCatalogTeamManagementPerspectiveEnum.Default, null, null, null, null);
        }

        /// <summary>
        /// Overrideable method for processing the bound arguments to DeleteFolder action
        ///</summary>
        protected virtual void ProcessDeleteFolderBoundArguments()
        {
             
            // Like the Folder version, this copies only the catalog name and version into the
            // search criteria.
            this.Model.SearchCriteria.Value.CatalogName.Value = _deleteFolderCatalogName;
			this.Model.SearchCriteria.Value.CatalogVersion.Value = _deleteFolderCatalogVersion;

        }
        #endregion action DeleteFolder


		#region action Index

		/// <summary>
		/// Logic for Index action without the surrounding logging and error handling
		/// </summary>
		protected virtual ActionResult IndexInternal()
		{
            // Builds the model, then the view elements, then clears title fields, and finally
            // renders the full view with ViewName.
            InitModel();

            InitializeElements();
            
            CleanUpTitleFields();

            return View(ViewName, this.Model);
		}
		#endregion action Index

		#region action QuickSearchAjax

		/// <summary>
		/// Logic for QuickSearchAjax action without the surrounding logging and error handling
		/// </summary>
		protected virtual ActionResult QuickSearchAjaxInternal()
		{
			// A quick search hides the advanced parameters and resets paging to the first page.
			// With DefaultGridPageSize set to 20, PageNumber becomes 0, StartIndex 1 and EndIndex
			// 20. int.Parse throws if that setting is missing or not a number.
			this.Model.DisplayAdvancedParams.Value = false;

			this.Model.PageNumber.Value = 0;
			this.Model.StartIndex.Value = 1;
			this.Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);

            // When validation fails, an error is shown with the configured minimum character count
            // and the method returns without searching. The paging reset above has still been
            // applied to the model.
            if (!ValidateSearchModel())
            {
                AddMessageToPanel(MessageType.Error, string.Format(Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters));

                return new EmptyResult();
            }
            // The search runs first, so the fields partial and the grid, which is refreshed at
            // page 0, are built from its results.
            PerformSearch(false);

            InitializeFieldsPartial();

RefreshMatchingResultsGrid(0);


// The advanced-search title is blanked and the search words are appended to the quick-search
// title. For example, a title "Search" with words abc becomes "Search 'abc' (".
_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();

_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text.Value + " '" + (string)this.Model.SearchCriteria.Value.AllWords2Search + "' (");


            // The search widget is updated before the fields partial is written, and the action
            // itself returns an EmptyResult.
            UpdateSearchWidget();

            WriteFieldsPartial();

			return new EmptyResult();
		}
        #endregion action QuickSearchAjax

        #region Action AdvancedSearchAjax

		/// <summary>
		/// Logic for AdvancedSearchAjax action without the surrounding logging and error handling
		/// </summary>
		protected virtual ActionResult AdvancedSearchAjaxInternal()
		{
			// Advanced search matches the quick-search flow, except that it shows the advanced
			// parameters and blanks the quick-search title instead.
			this.Model.DisplayAdvancedParams.Value = true;

			this.Model.PageNumber.Value = 0;
			this.Model.StartIndex.Value = 1;
			this.Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);

            // This uses the same validation and the same minimum-character error message as the
            // quick search.
            if (!ValidateSearchModel())
            {
                AddMessageToPanel(MessageType.Error, string.Format(Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters));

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
        #endregion Action AdvancedSearchAjax
		#region Action ToggleAdvancedSearchAjax

		/// <summary>
		/// Logic for ToggleAdvancedSearchAjax action without the surrounding logging and error handling
		/// </summary>
		protected virtual ActionResult ToggleAdvancedSearchInternal()
		{
			// Inverts the advanced-parameters flag. The search widget element is reinitialized and
			// then given the new flag, so the widget that is written reflects the toggled state.
			this.Model.DisplayAdvancedParams.Value = !this.Model.DisplayAdvancedParams.Value;

            InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = this.Model.DisplayAdvancedParams.Value.Value;

            WriteSearchWidget();

			return new EmptyResult();
 		}

		#endregion Action ToggleAdvancedSearchAjax

		#region Action ChangePagingStyleAjax

		/// <summary>
		/// Logic for ChangePagingStyleAjax action without the surrounding logging and error handling
		/// </summary>
		protected virtual ActionResult ChangePagingStyleInternal()
		{
			// The page resets to 0 before the grid is refreshed with that page number.
			this.Model.PageNumber.Value = 0;

            // The paging style switches between 0 and 1. A value of 0 becomes 1, while 1, null or
            // any other value becomes 0.
            if (Model.CurrentPagingStyle.Value == 0 && Model.CurrentPagingStyle.Value != null)
                Model.CurrentPagingStyle.Value = 1;
            else
                Model.CurrentPagingStyle.Value = 0;

			RefreshMatchingResultsGrid(this.Model.PageNumber.Value.Value);

			return new EmptyResult();
		}

		#endregion Action ChangePagingStyleAjax

        #region Action ResetSearchAjax

        /// <summary>
        /// Logic for ResetSearchAjax action without the surrounding logging and error handling
        /// </summary>
        protected virtual ActionResult ResetSearchAjaxInternal()
        {
            // The criteria are replaced with a new ProcedureTeamIndexedSearchQueryParametersModel
            // when they are null or when model storage is enabled. Otherwise the existing criteria
            // are kept before ResetManagement(false) runs.
            if (this.Model.SearchCriteria.Value == null || this.ModelStorageEnabled)
                this.Model.SearchCriteria.Value = new ProcedureTeamIndexedSearchQueryParametersModel();

            ResetManagement(false);

            return new EmptyResult();
        }
        #endregion Action ResetSearchAjax
    }
}
