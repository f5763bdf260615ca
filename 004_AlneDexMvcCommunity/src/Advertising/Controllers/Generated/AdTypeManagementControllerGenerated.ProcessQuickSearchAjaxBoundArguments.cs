/*
 * Action methods for an ad type management screen, all built the same way. Each public action
 * first copies its bound request arguments into per-action fields. It then either applies them to
 * the current Model when model storage is enabled, or builds a new Model with its matching
 * Process...BoundArguments method as the callback. Execution is gated by a credit check and a
 * before-action meta action, after which the matching ...Internal method runs and credits are
 * recorded on success. The Internal methods reset paging state, validate, search and write partial
 * fields, the grid or the search widget back, returning EmptyResult rather than a view.
 */
namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
	#region Using Directives
    using System;
    using System.Configuration;
    using System.Web;
    using System.Web.Mvc;
    using System.Xml.Serialization;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Logging;
    using Fenlalio.CommonLibrary.Messages;
    using Fenlalio.CommonLibrary.Extensions;
    using Fenlalio.CommonLibrary.MvcLib.Extensions;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.Translator;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
	
	using AlneDex.Services.Community.Contracts.Advertising;
	using AlneDex.Mvc.Community.Advertising.Models;

	#endregion

	public abstract partial class AdTypeManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Advertising.Models.AdTypeManagementModel>
	{
		/// <summary>
		/// Applies only the search words and the advanced-parameters flag, so paging, ordering and
		/// the advanced criteria already on the model stay as they were.
		/// </summary>
		protected virtual void ProcessQuickSearchAjaxBoundArguments()
		{
			Model.SearchCriteria.Value.AllWords2Search.Value = _quickSearchAjaxAllWords2Search;
			Model.DisplayAdvancedParams.Value = _quickSearchAjaxDisplayAdvancedParams;
		}
		
		/// <summary>
		/// The arguments are stored in fields before anything else because
		/// ProcessAdvancedSearchAjaxBoundArguments reads them from there, whether it is called
		/// directly below or passed to InitializeModel as a callback.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult AdvancedSearchAjax(Nullable<AlneDex.Mvc.Community.Advertising.Models.AdTypeManagementPerspectiveEnum> perspective,string allWords2Search,Nullable<int> pageNumber,Nullable<long> startIdx,Nullable<long> endIdx,Nullable<int> currentPagingStyle,Nullable<bool> displayAdvancedParams,Nullable<AlneDex.Services.Community.Contracts.Advertising.AdTypeSearchOrderParamDataContract> orderParam,Nullable<bool> searchExecuted,string name,Nullable<AlneDex.Services.Community.Contracts.Advertising.AdTypeFormatTypeDataContract> format,Nullable<bool> displayTextOnly)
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
			_advancedSearchAjaxName = name;
			_advancedSearchAjaxFormat = format;
			_advancedSearchAjaxDisplayTextOnly = displayTextOnly;

			// With model storage enabled, the bound arguments are written straight onto Model,
			// which must already be non-null here because the process method dereferences it, and
			// the context URL is refreshed.
			if (ModelStorageEnabled)
			{
				ProcessAdvancedSearchAjaxBoundArguments();
				this.UpdateCurrentContextUrl();
			}
			if (!ModelStorageEnabled && Model == null)
			{
				if (!_currentPerspective.HasValue)
				{
					_currentPerspective = perspective;
				}
				// The process method is handed over as a delegate, so the new model receives the
				// bound arguments as part of its initialization rather than afterwards.
				InitializeModel(false, ProcessAdvancedSearchAjaxBoundArguments, null, null);
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Type Management"));
			}

			// EmptyResult is the default, so an Ajax request that fails a gate gets an empty
			// response and sees only the message added to the panel.
			ActionResult result = new EmptyResult();

			// The credit key is the screen-relative action name, while the credit recorded on
			// success below is prefixed with ScreenCode.
			if (HasCreditsToPerformAction("AdTypeManagement.AdvancedSearchAjax"))
			{
				if (ExecuteBeforeActionMetaAction("AdvancedSearchAjax"))
				{
					result = AdvancedSearchAjaxInternal();
					ExecuteAfterActionMetaAction("AdvancedSearchAjax");
					// Credits are charged only after the after-action meta action has run and
					// IsActionSuccesful reports success, so failed or rejected searches cost
					// nothing.
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AdTypeManagement.AdvancedSearchAjax", "AdTypeManagement", "Community");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("AdvancedSearchAjax");
					// Only a full-page request re-renders the whole view, with elements
					// initialized so the added message can be shown.
					if (!Request.IsAjaxRequest())
					{
					    InitializeElements();
						result = View(ViewName, Model);
					}
				}			
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
				    InitializeElements();
					result = View(ViewName, Model);
				}
			}

			return result;
		}

		/// <summary>
		/// This overload passes the Default perspective and null for every other argument, so the
		/// process method writes null into each of those model values.
		/// </summary>
		public ActionResult AdvancedSearchAjax()
		{
			return AdvancedSearchAjax(AlneDex.Mvc.Community.Advertising.Models.AdTypeManagementPerspectiveEnum.Default,null,null,null,null,null,null,null,null,null,null,null);
		}

		/// <summary>
		/// Every assignment is unconditional, so a null argument clears the matching model value
		/// instead of keeping the previous one.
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
			Model.SearchCriteria.Value.Name.Value = _advancedSearchAjaxName;
			Model.SearchCriteria.Value.Format.Value = _advancedSearchAjaxFormat;
			Model.SearchCriteria.Value.DisplayTextOnly.Value = _advancedSearchAjaxDisplayTextOnly;
		}
		
		/// <summary>
		/// Folder follows the same pipeline as AdvancedSearchAjax, but its process method is empty,
		/// so folderName and folderCode reach only the fields and not the model.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult Folder(Nullable<AlneDex.Mvc.Community.Advertising.Models.AdTypeManagementPerspectiveEnum> perspective,string folderName,string folderCode)
		{
			_currentPerspective = perspective;
			_folderFolderName = folderName;
			_folderFolderCode = folderCode;

			if (ModelStorageEnabled)
			{
				ProcessFolderBoundArguments();
				this.UpdateCurrentContextUrl();
			}
			if (!ModelStorageEnabled && Model == null)
			{
				if (!_currentPerspective.HasValue)
				{
					_currentPerspective = perspective;
				}
				InitializeModel(false, ProcessFolderBoundArguments, null, null);
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Type Management"));
			}

			ActionResult result = new EmptyResult();

			if (HasCreditsToPerformAction("AdTypeManagement.Folder"))
			{
				if (ExecuteBeforeActionMetaAction("Folder"))
				{
					result = FolderInternal();
					ExecuteAfterActionMetaAction("Folder");
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AdTypeManagement.Folder", "AdTypeManagement", "Community");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("Folder");
					if (!Request.IsAjaxRequest())
					{
					    InitializeElements();
						result = View(ViewName, Model);
					}
				}			
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
				    InitializeElements();
					result = View(ViewName, Model);
				}
			}

			return result;
		}

		public ActionResult Folder()
		{
			return Folder(AlneDex.Mvc.Community.Advertising.Models.AdTypeManagementPerspectiveEnum.Default,null,null);
		}

		/// <summary>
		/// Overridable hook left empty, so by default no Folder argument is copied into the model.
		/// </summary>
		protected virtual void ProcessFolderBoundArguments()
		{
		}
		
		/// <summary>
		/// DeleteFolder repeats the Folder pattern with its own fields and credit keys, and its
		/// process hook is also empty.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult DeleteFolder(Nullable<AlneDex.Mvc.Community.Advertising.Models.AdTypeManagementPerspectiveEnum> perspective,string folderName,string folderCode)
		{
			_currentPerspective = perspective;
			_deleteFolderFolderName = folderName;
			_deleteFolderFolderCode = folderCode;

			if (ModelStorageEnabled)
			{
				ProcessDeleteFolderBoundArguments();
				this.UpdateCurrentContextUrl();
			}
			if (!ModelStorageEnabled && Model == null)
			{
				if (!_currentPerspective.HasValue)
				{
					_currentPerspective = perspective;
				}
				InitializeModel(false, ProcessDeleteFolderBoundArguments, null, null);
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Type Management"));
			}

			ActionResult result = new EmptyResult();

			if (HasCreditsToPerformAction("AdTypeManagement.DeleteFolder"))
			{
				if (ExecuteBeforeActionMetaAction("DeleteFolder"))
				{
					result = DeleteFolderInternal();
					ExecuteAfterActionMetaAction("DeleteFolder");
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AdTypeManagement.DeleteFolder", "AdTypeManagement", "Community");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("DeleteFolder");
					if (!Request.IsAjaxRequest())
					{
					    InitializeElements();
						result = View(ViewName, Model);
					}
				}			
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
				    InitializeElements();
					result = View(ViewName, Model);
				}
			}

			return result;
		}

		public ActionResult DeleteFolder()
		{
			return DeleteFolder(AlneDex.Mvc.Community.Advertising.Models.AdTypeManagementPerspectiveEnum.Default,null,null);
		}

		protected virtual void ProcessDeleteFolderBoundArguments()
		{
		}

		/// <summary>
		/// Unlike the Ajax internals, this one returns the full view after initializing the model
		/// and elements and cleaning up the title fields.
		/// </summary>
		protected virtual ActionResult IndexInternal()
		{
		    base.InitModel();
		    InitializeElements();
            
            CleanUpTitleFields();
		    return View(ViewName, Model);
		}

		protected virtual ActionResult QuickSearchAjaxInternal()
		{
			//First Initialize Listing Variables of Model
			Model.DisplayAdvancedParams.Value = false;
			// Listing is reset to the first page. For example, with DefaultGridPageSize set to 20,
			// the range becomes StartIndex 1 to EndIndex 20.
			Model.PageNumber.Value = 0;
			Model.StartIndex.Value = 1;
			// int.Parse throws if the DefaultGridPageSize setting is missing or not a number.
			Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);

			//Validate
			if (!ValidateSearchModel())
			{
                // On failed validation a warning carrying the minimum character count is shown and
                // no search or grid refresh happens.
                AddMessageToPanel(MessageType.Warning, string.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
                return new EmptyResult();
            }
			
			// The search runs before the partial fields and the grid are rebuilt, and the grid is
			// always refreshed at page 0 to match the reset PageNumber.
			PerformSearch(false);

			InitializeFieldsPartial();
			RefreshMatchingResultsGrid(0);

			// The advanced title is blanked, and the quick title has the search words appended in
			// quotes followed by an opening parenthesis. For "banner" the title becomes its
			// existing text followed by 'banner' (.
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text.Value + " '" + (string)Model.SearchCriteria.Value.AllWords2Search + "' (");

			UpdateSearchWidget();
			WriteFieldsPartial();

			return new EmptyResult();
		}

		/// <summary>
		/// Mirrors QuickSearchAjaxInternal except that the advanced parameters flag is set to true
		/// and it is the quick search title that gets blanked.
		/// </summary>
		protected virtual ActionResult AdvancedSearchAjaxInternal()
		{
			//First Initialize Other Listing Variables
			Model.DisplayAdvancedParams.Value = true;
			Model.PageNumber.Value = 0;
			Model.StartIndex.Value = 1;
			Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);

            //Validate
            if (!ValidateSearchModel())
            {
                AddMessageToPanel(MessageType.Warning, string.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
                return new EmptyResult();
            }

            PerformSearch(false);
			
			InitializeFieldsPartial();
			RefreshMatchingResultsGrid(0);

			// Only the quick title is cleared, and the advanced title keeps whatever text
			// InitializeFieldsPartial gave it.
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();

			UpdateSearchWidget();
			WriteFieldsPartial();
			return new EmptyResult();
		}

		protected virtual ActionResult ToggleAdvancedSearchInternal()
		{
			// The flag is inverted, then the search widget element is rebuilt and written back so
			// its ShowAdvancedSearch matches the new value.
			Model.DisplayAdvancedParams.Value = !Model.DisplayAdvancedParams.Value;
			InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
			WriteSearchWidget();
			return new EmptyResult();
		}

		/// <summary>
		/// Paging style alternates between 0 and 1: 0 becomes 1, while 1, null or any other value
		/// becomes 0. PageNumber is reset to 0 first, so the grid is redrawn at page 0.
		/// </summary>
		protected virtual ActionResult ChangePagingStyleInternal()
		{
			Model.PageNumber.Value = 0;
			if (Model.CurrentPagingStyle.Value == 0 && Model.CurrentPagingStyle.Value != null)
			{
				Model.CurrentPagingStyle.Value = 1;
			}
			else
			{
				Model.CurrentPagingStyle.Value = 0;
			}
			RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);
			return new EmptyResult();
		}

		/// <summary>
		/// A fresh criteria object replaces the existing one when it is null or model storage is
		/// enabled. Otherwise the existing object is kept and ResetManagement(false) handles the
		/// rest.
		/// </summary>
		protected virtual ActionResult ResetSearchAjaxInternal()
		{
			if (Model.SearchCriteria.Value == null || ModelStorageEnabled)
			{
				Model.SearchCriteria.Value = new AdTypeSearchQueryParametersModel();
			}
			ResetManagement(false);
			return new EmptyResult();
		}
	}
}
