/*
 * Continues a partial abstract MVC controller for the video tutorial management screen, covering
 * the quick search, advanced search, folder and delete-folder actions. Each action that takes
 * parameters first copies its arguments into per-action fields. It then either applies them to a
 * stored model right away or, when model storage is off and no model exists, builds the model with
 * the matching Process...BoundArguments method as a callback. Next it checks credits and a
 * before-action hook, runs the ...Internal method, runs the after-action hook, and records a
 * credited view on success. The Process methods read those fields, so the fields must be set
 * before they run.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;

using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Grids;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using System;

using System.ComponentModel.DataAnnotations;
using System.Configuration;
using System.Web;


using System.Web.Mvc;
using AlneDex.Services.Community.Contracts.Videotutorial;

using Fenlalio.CommonLibrary.MvcBase.Attributes;
using AlneDex.Mvc.Community.Videotutorial.Models;


namespace AlneDex.Mvc.Community.Videotutorial.Controllers.Generated
{
    public abstract partial class VideoTutorialManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Videotutorial.Models.VideoTutorialManagementModel>
    {
    /// <summary>
    /// Copies the twelve saved-search values from the _saveSearchAjax fields into the model, the
    /// same set of targets AdvancedSearchAjax binds. Model and Model.SearchCriteria.Value must
    /// already exist. Null field values are written as they are, replacing whatever the model held.
    /// </summary>
    protected virtual void ProcessSaveSearchAjaxBoundArguments()
				{

						Model.SearchCriteria.Value.AllWords2Search.Value = _saveSearchAjaxAllWords2Search;
				
						Model.PageNumber.Value = _saveSearchAjaxPageNumber;
				
						Model.SearchCriteria.Value.StartIdx.Value = _saveSearchAjaxStartIdx;
				
						Model.SearchCriteria.Value.EndIdx.Value = _saveSearchAjaxEndIdx;
				
						Model.CurrentPagingStyle.Value = _saveSearchAjaxCurrentPagingStyle;
				
						Model.DisplayAdvancedParams.Value = _saveSearchAjaxDisplayAdvancedParams;
				
						Model.SearchCriteria.Value.OrderParam.Value = _saveSearchAjaxOrderParam;
				
						Model.SearchExecuted.Value = _saveSearchAjaxSearchExecuted;
				
						Model.SearchCriteria.Value.PageId.Value = _saveSearchAjaxPageId;
				
						Model.SearchCriteria.Value.Message.Value = _saveSearchAjaxMessage;
				
						Model.SearchCriteria.Value.State.Value = _saveSearchAjaxState;
				
						Model.SearchCriteria.Value.Language.Value = _saveSearchAjaxLanguage;
				
				}

    
    /// <summary>
    /// Answers both GET and POST and takes only the search words and the advanced-panel flag;
    /// paging and ordering are reset later in QuickSearchAjaxInternal.
    /// </summary>
    [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
    public ActionResult QuickSearchAjax(AlneDex.Mvc.Community.Videotutorial.Models.VideoTutorialManagementPerspectiveEnum? perspective, string allWords2Search, bool? displayAdvancedParams)
			{
				// Set before either binding branch runs, so model initialization and the Process
				// callback both see the requested perspective.
				_currentPerspective = perspective;
			
				_quickSearchAjaxAllWords2Search = allWords2Search;
			
				_quickSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
			
			
			// With model storage enabled, the model is expected to be available already, so the
			// arguments are applied directly and the current context URL is refreshed to match.
			if (ModelStorageEnabled)
			{
				ProcessQuickSearchAjaxBoundArguments();
				UpdateCurrentContextUrl();
			}
			// Without storage, a missing model is built here; InitializeModel receives the Process
			// method as a callback so the bound arguments land on the freshly created model.
			if (!ModelStorageEnabled && Model == null)
			{
				if (!_currentPerspective.HasValue)
            	{
					_currentPerspective = perspective;
            	}
				
				base.InitializeModel(false, new Action(ProcessQuickSearchAjaxBoundArguments), null, null);
				// Gives the page name a localized screen label, with "Video Tutorial Management"
				// as the default text.
				this.Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Video Tutorial Management"));
			}
			// Stays an EmptyResult for AJAX requests that are refused, so the client receives no
			// markup; only the queued message explains the refusal.
			ActionResult result = new EmptyResult();
			// The credit key is the screen and action name, so each action can be granted or
			// denied separately.
			if (this.HasCreditsToPerformAction("VideoTutorialManagement.QuickSearchAjax"))
			{
				// A false return from the before-action hook skips the internal action and its
				// credit charge entirely.
				if (ExecuteBeforeActionMetaAction("QuickSearchAjax"))
				{
				
					result = this.QuickSearchAjaxInternal();
				
					ExecuteAfterActionMetaAction("QuickSearchAjax");
					
					// The view is credited only when the action reports success, so failed
					// validation or errors do not consume credits.
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".VideoTutorialManagement.QuickSearchAjax", "VideoTutorialManagement", "Community");
					}
					
				}
				else
				{
					this.AddExecuteBeforeActionFailedMessage("QuickSearchAjax");
					// Non-AJAX callers get the full view re-rendered with the failure message,
					// after InitializeElements prepares the screen elements.
					if (!this.Request.IsAjaxRequest())
					{
					InitializeElements();
						result = View(ViewName, this.Model);
					}
				}
			}
			else
			{
				// Insufficient credits are handled like a failed before-action hook: a message is
				// added and only non-AJAX requests get the full view.
				this.AddCreditsInsufficientMessage();
				if (!this.Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, this.Model);
				}
			}
			return result;
		}

    /// <summary>
    /// Lets the action be called with no arguments, using the Default perspective and no search
    /// words or advanced flag.
    /// </summary>
    public ActionResult QuickSearchAjax()
					{
						return QuickSearchAjax(AlneDex.Mvc.Community.Videotutorial.Models.VideoTutorialManagementPerspectiveEnum.Default, null, null);
					}
					
				
    /// <summary>
    /// Binds only the search words and the advanced-panel flag; the other search criteria keep
    /// their current model values.
    /// </summary>
    protected virtual void ProcessQuickSearchAjaxBoundArguments()
				{

						Model.SearchCriteria.Value.AllWords2Search.Value = _quickSearchAjaxAllWords2Search;
				
						Model.DisplayAdvancedParams.Value = _quickSearchAjaxDisplayAdvancedParams;
				
				}

    
    /// <summary>
    /// Takes the full criteria set: paging position, ordering, executed flag, page id, message,
    /// state and language, each nullable so an omitted value binds as null.
    /// </summary>
    [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
    public ActionResult AdvancedSearchAjax(AlneDex.Mvc.Community.Videotutorial.Models.VideoTutorialManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, AlneDex.Services.Community.Contracts.Videotutorial.VideoTutorialSearchOrderParamDataContract? orderParam, bool? searchExecuted, string pageId, string message, Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract? state, string language)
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
			
				_advancedSearchAjaxPageId = pageId;
			
				_advancedSearchAjaxMessage = message;
			
				_advancedSearchAjaxState = state;
			
				_advancedSearchAjaxLanguage = language;
			
			
			// The same storage-or-initialize pattern as QuickSearchAjax, with
			// ProcessAdvancedSearchAjaxBoundArguments as the binder.
			if (ModelStorageEnabled)
			{
				ProcessAdvancedSearchAjaxBoundArguments();
				UpdateCurrentContextUrl();
			}
			if (!ModelStorageEnabled && Model == null)
			{
				if (!_currentPerspective.HasValue)
            	{
					_currentPerspective = perspective;
            	}
				
				base.InitializeModel(false, new Action(ProcessAdvancedSearchAjaxBoundArguments), null, null);
				this.Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Video Tutorial Management"));
			}
			ActionResult result = new EmptyResult();
			// Charged under its own credit key, separately from the quick search.
			if (this.HasCreditsToPerformAction("VideoTutorialManagement.AdvancedSearchAjax"))
			{
				if (ExecuteBeforeActionMetaAction("AdvancedSearchAjax"))
				{
				
					result = this.AdvancedSearchAjaxInternal();
				
					ExecuteAfterActionMetaAction("AdvancedSearchAjax");
					
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".VideoTutorialManagement.AdvancedSearchAjax", "VideoTutorialManagement", "Community");
					}
					
				}
				else
				{
					this.AddExecuteBeforeActionFailedMessage("AdvancedSearchAjax");
					if (!this.Request.IsAjaxRequest())
					{
					InitializeElements();
						result = View(ViewName, this.Model);
					}
				}
			}
			else
			{
				this.AddCreditsInsufficientMessage();
				if (!this.Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, this.Model);
				}
			}
			return result;
		}

    public ActionResult AdvancedSearchAjax()
					{
						// Passes the Default perspective followed by twelve nulls, one for each
						// optional argument of the full overload.
						return AdvancedSearchAjax(AlneDex.Mvc.Community.Videotutorial.Models.VideoTutorialManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null, null, null);
					}
					
				
    /// <summary>
    /// Writes every advanced argument, null or not, so a value omitted from the request clears the
    /// matching model value.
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
				
						Model.SearchCriteria.Value.PageId.Value = _advancedSearchAjaxPageId;
				
						Model.SearchCriteria.Value.Message.Value = _advancedSearchAjaxMessage;
				
						Model.SearchCriteria.Value.State.Value = _advancedSearchAjaxState;
				
						Model.SearchCriteria.Value.Language.Value = _advancedSearchAjaxLanguage;
				
				}

    
    /// <summary>
    /// Stores the folder name and code in the _folder fields for FolderInternal; the perspective
    /// drives model initialization as in the search actions.
    /// </summary>
    [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
    public ActionResult Folder(AlneDex.Mvc.Community.Videotutorial.Models.VideoTutorialManagementPerspectiveEnum? perspective, string folderName, string folderCode)
			{
				_currentPerspective = perspective;
			
				_folderFolderName = folderName;
			
				_folderFolderCode = folderCode;
			
			
			if (ModelStorageEnabled)
			{
				ProcessFolderBoundArguments();
				UpdateCurrentContextUrl();
			}
			if (!ModelStorageEnabled && Model == null)
			{
				if (!_currentPerspective.HasValue)
            	{
					_currentPerspective = perspective;
            	}
				
				base.InitializeModel(false, new Action(ProcessFolderBoundArguments), null, null);
				this.Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Video Tutorial Management"));
			}
			ActionResult result = new EmptyResult();
			// Uses its own credit key and before/after hook names, all keyed by the literal
			// "Folder".
			if (this.HasCreditsToPerformAction("VideoTutorialManagement.Folder"))
			{
				if (ExecuteBeforeActionMetaAction("Folder"))
				{
				
					result = this.FolderInternal();
				
					ExecuteAfterActionMetaAction("Folder");
					
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".VideoTutorialManagement.Folder", "VideoTutorialManagement", "Community");
					}
					
				}
				else
				{
					this.AddExecuteBeforeActionFailedMessage("Folder");
					if (!this.Request.IsAjaxRequest())
					{
					InitializeElements();
						result = View(ViewName, this.Model);
					}
				}
			}
			else
			{
				this.AddCreditsInsufficientMessage();
				if (!this.Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, this.Model);
				}
			}
			return result;
		}

    public ActionResult Folder()
					{
						return Folder(AlneDex.Mvc.Community.Videotutorial.Models.VideoTutorialManagementPerspectiveEnum.Default, null, null);
					}
					
				
    /// <summary>
    /// Applies nothing to the model, so the folder arguments are available only through the
    /// _folderFolderName and _folderFolderCode fields.
    /// </summary>
    protected virtual void ProcessFolderBoundArguments()
				{

					
				
				}

    
    /// <summary>
    /// Follows the same flow as Folder but stores the arguments in the _deleteFolder fields and
    /// runs DeleteFolderInternal.
    /// </summary>
    [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
    public ActionResult DeleteFolder(AlneDex.Mvc.Community.Videotutorial.Models.VideoTutorialManagementPerspectiveEnum? perspective, string folderName, string folderCode)
			{
				_currentPerspective = perspective;
			
				_deleteFolderFolderName = folderName;
			
				_deleteFolderFolderCode = folderCode;
			
			
			if (ModelStorageEnabled)
			{
				ProcessDeleteFolderBoundArguments();
				UpdateCurrentContextUrl();
			}
			if (!ModelStorageEnabled && Model == null)
			{
				if (!_currentPerspective.HasValue)
            	{
					_currentPerspective = perspective;
            	}
				
				base.InitializeModel(false, new Action(ProcessDeleteFolderBoundArguments), null, null);
				this.Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Video Tutorial Management"));
			}
			ActionResult result = new EmptyResult();
			if (this.HasCreditsToPerformAction("VideoTutorialManagement.DeleteFolder"))
			{
				if (ExecuteBeforeActionMetaAction("DeleteFolder"))
				{
				
					result = this.DeleteFolderInternal();
				
					ExecuteAfterActionMetaAction("DeleteFolder");
					
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".VideoTutorialManagement.DeleteFolder", "VideoTutorialManagement", "Community");
					}
					
				}
				else
				{
					this.AddExecuteBeforeActionFailedMessage("DeleteFolder");
					if (!this.Request.IsAjaxRequest())
					{
					InitializeElements();
						result = View(ViewName, this.Model);
					}
				}
			}
			else
			{
				this.AddCreditsInsufficientMessage();
				if (!this.Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, this.Model);
				}
			}
			return result;
		}

    public ActionResult DeleteFolder()
					{
						return DeleteFolder(AlneDex.Mvc.Community.Videotutorial.Models.VideoTutorialManagementPerspectiveEnum.Default, null, null);
					}
					
				
    /// <summary>
    /// Also applies nothing to the model; the delete arguments are read only from the _deleteFolder
    /// fields.
    /// </summary>
    protected virtual void ProcessDeleteFolderBoundArguments()
				{

					
				
				}

    
				/// <summary>
				/// Builds the model, prepares the screen elements and clears the title fields
				/// before rendering the full view. Unlike the AJAX handlers, it returns a page
				/// rather than an empty result.
				/// </summary>
				protected virtual ActionResult IndexInternal()
                {
					InitModel();
					this.InitializeElements();
					CleanUpTitleFields();
					return View(ViewName, this.Model);
                }
            

    /// <summary>
    /// Every quick search starts from the first page with the advanced panel collapsed, whatever
    /// paging the model held before.
    /// </summary>
    protected virtual ActionResult QuickSearchAjaxInternal()
						{
							
								Model.DisplayAdvancedParams.Value = false;
							
								Model.PageNumber.Value = 0;
							
								Model.StartIndex.Value = 1;
							
								// The end index comes from the DefaultGridPageSize app setting;
								// int.Parse throws if the setting is missing or not numeric. With
								// a value of 20, the first page covers rows 1 through 20.
								Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
							
							// If validation fails, the search is not run; a warning with the
							// minimum character count is queued and an empty result is returned.
							if (!ValidateSearchModel())
							{
								AddMessageToPanel(MessageType.Warning, string.Format(Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
								return new EmptyResult();
							}
			
							//Perform search
							PerformSearch(false);
			
							//Re-write fields and grids
							InitializeFieldsPartial();
							// The results grid is redrawn at page 0, which matches the reset page
							// number above.
							RefreshMatchingResultsGrid(0);
							// Clears the advanced search title so that only the quick search title
							// shows.
							this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
							// Appends the quoted search words and an opening parenthesis to the
							// current quick search title text. For example, "Quick search" with
							// the words "video" becomes "Quick search 'video' (".
							this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text.Value + " '" + (string)Model.SearchCriteria.Value.AllWords2Search + "' (");
							UpdateSearchWidget();
							// Runs after the grid, titles and search widget are updated, so the
							// rewritten fields show the new search state.
							WriteFieldsPartial();
							return new EmptyResult();
						}
    }
}
