/*
 * Handles the GET actions for quick search, advanced search, folder and folder deletion on the
 * terms-of-use management screen, along with the internal search, toggle and paging steps they
 * lead to. Each public action first saves its arguments in fields, then gets them into the model
 * by calling a Process...BoundArguments hook, either directly or through InitializeModel. It then
 * runs a fixed pipeline: a credit check, a before-action meta step, the matching ...Internal
 * method, an after-action meta step, and credit booking on success. The two search internals reset
 * paging, validate the criteria, run the search and rewrite the fields partial and search widget
 * instead of returning a view.
 */
using System;
 using System.Web;
 using System.Web.Mvc;
 using System.Web.Routing;
 using System.Configuration;
 
 using Fenlalio.CommonLibrary.Common.Serialization;
 using Fenlalio.CommonLibrary.MvcBase.Helpers;
 using Fenlalio.CommonLibrary.MvcLib.Controllers;
 using Fenlalio.CommonLibrary.MvcLib.Expressions;
 using Fenlalio.CommonLibrary.MvcLib.TreeModel;
 using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
 using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
 using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
 using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layouts;
 using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
 using Fenlalio.CommonLibrary;
 using Fenlalio.CommonLibrary.Messages;
 
 using AlneDex.CommonBusiness.Mvc.Helpers;
 using AlneDex.Mvc.Community.Administration.Models;
  	using AlneDex.Services.Community.Contracts.Administration;
 using AlneDex.Mvc.Community.Administration;
 
 namespace AlneDex.Mvc.Community.Administration.Controllers.Generated
 {
     public  abstract  partial  class TermsOfUseManagementControllerGenerated:CommunityManagementControllerBase<TermsOfUseManagementModel>
     {
         /// <summary>
         /// The arguments come from model binding on GET. Any of them may be null. They are kept in
         /// fields rather than written to Model at once, because Model may not exist until
         /// InitializeModel runs.
         /// </summary>
         [AcceptVerbsAttribute(HttpVerbs.Get)]
         public ActionResult QuickSearchAjax
             (
                 TermsOfUseManagementPerspectiveEnum? perspective,
                 string allWords2Search,
                 bool? displayAdvancedParams
             )
         {
             // These fields are the only way the arguments reach
             // ProcessQuickSearchAjaxBoundArguments, which has no parameters and may run later as
             // a callback.
             _currentPerspective = perspective;
             
             _quickSearchAjaxAllWords2Search = allWords2Search;
             
             _quickSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
             
             
             // With model storage on, Model is used as it is when the action starts, and the bound
             // arguments are copied onto it straight away.
             if(ModelStorageEnabled)
             {
                 ProcessQuickSearchAjaxBoundArguments();
                 UpdateCurrentContextUrl();
             }
             
             // This only builds a model when storage is off and there is none yet. If storage is
             // off but Model is already set, neither branch runs, and the arguments stay only in
             // the fields.
             if(!ModelStorageEnabled && Model == null)
             {
                 if(!_currentPerspective.HasValue)
                 {
                     _currentPerspective = perspective;
                 }
                 // The Process method is passed as a callback, so InitializeModel decides when the
                 // bound arguments are applied during setup.
                 InitializeModel(false, ProcessQuickSearchAjaxBoundArguments);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Terms & Conditions"));
             }
             
             // EmptyResult is the fallback. An AJAX request that fails either gate below gets this
             // empty result, and only a queued panel message records the failure.
             var resultAction = (ActionResult) new EmptyResult();
             
             // The credit check comes before the meta step, so a caller without credits never
             // reaches the before-action step or the search.
             if(HasCreditsToPerformAction("TermsOfUseManagement.QuickSearchAjax"))
             {
                 if(ExecuteBeforeActionMetaAction("QuickSearchAjax"))
                 {
                     resultAction = QuickSearchAjaxInternal();
                     ExecuteAfterActionMetaAction("QuickSearchAjax");
                     // Credits are booked only when IsActionSuccesful reports success after the
                     // after-action step. A failed search still runs the after-action step but
                     // books nothing.
                     if(IsActionSuccesful())
                     {
                         CreditManagementHelper.CreditViewAction(this, ScreenCode + ".TermsOfUseManagement.QuickSearchAjax", "TermsOfUseManagement", "Community");
                     }
                 }
                 else
                 {
                     AddExecuteBeforeActionFailedMessage("QuickSearchAjax");
                     // A normal request that is refused gets the full screen view, with its
                     // elements rebuilt, so the panel message can be displayed.
                     if(!Request.IsAjaxRequest())
                     {
                         InitializeElements();
                         resultAction = View(ViewName, Model);
                     }
                 }
             }
             else
             {
                 AddCreditsInsufficientMessage();
                 if(!Request.IsAjaxRequest())
                 {
                     InitializeElements();
                     resultAction = View(ViewName, Model);
                 }
             }
             return resultAction;
         }
 
         /// <summary>
         /// This overload uses the default perspective and leaves the search words and advanced
         /// flag null.
         /// </summary>
         public ActionResult QuickSearchAjax()
         {
             return QuickSearchAjax(TermsOfUseManagementPerspectiveEnum.Default, default(string), default(bool?));
         }
         
         /// <summary>
         /// The base hook copies the search words and the advanced-parameters flag into the model.
         /// Overrides can change how bound values map onto the model.
         /// </summary>
         protected virtual void ProcessQuickSearchAjaxBoundArguments()
         {
                 Model.SearchCriteria.Value.AllWords2Search.Value = _quickSearchAjaxAllWords2Search;
	    Model.DisplayAdvancedParams.Value = _quickSearchAjaxDisplayAdvancedParams;
    }
         /// <summary>
         /// This follows the same pipeline as QuickSearchAjax, with the full set of criteria and
         /// paging values. publicationDateFrom arrives as text and is parsed here instead of by the
         /// binder.
         /// </summary>
         [AcceptVerbsAttribute(HttpVerbs.Get)]
         public ActionResult AdvancedSearchAjax
             (
                 TermsOfUseManagementPerspectiveEnum? perspective,
                 string allWords2Search,
                 int? pageNumber,
                 long? startIdx,
                 long? endIdx,
                 int? currentPagingStyle,
                 bool? displayAdvancedParams,
                 TermsOfUseSearchOrderParamDataContract? orderParam,
                 bool? searchExecuted,
                 string name,
                 TargetTypesDataContract? target,
                 int? publishedVersion,
                 string publicationDateFrom
             )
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
             
             _advancedSearchAjaxTarget = target;
             
             _advancedSearchAjaxPublishedVersion = publishedVersion;
             
             DateTime __advancedSearchAjaxPublicationDateFromTemp;
 
             // DateTime.TryParse uses the current culture. Null, empty or unparseable text does
             // not fail the request; it just leaves the date filter null.
             if(DateTime.TryParse(publicationDateFrom, out __advancedSearchAjaxPublicationDateFromTemp))
             {
                 _advancedSearchAjaxPublicationDateFrom = __advancedSearchAjaxPublicationDateFromTemp;
             }
             else
             {
                 _advancedSearchAjaxPublicationDateFrom = default(DateTime?);
             }
             
             
             if(ModelStorageEnabled)
             {
                 ProcessAdvancedSearchAjaxBoundArguments();
                 UpdateCurrentContextUrl();
             }
             
             if(!ModelStorageEnabled && Model == null)
             {
                 if(!_currentPerspective.HasValue)
                 {
                     _currentPerspective = perspective;
                 }
                 // As in the other actions, the advanced criteria reach a newly created model only
                 // through this callback.
                 InitializeModel(false, ProcessAdvancedSearchAjaxBoundArguments);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Terms & Conditions"));
             }
             
             var resultAction = (ActionResult) new EmptyResult();
             
             if(HasCreditsToPerformAction("TermsOfUseManagement.AdvancedSearchAjax"))
             {
                 if(ExecuteBeforeActionMetaAction("AdvancedSearchAjax"))
                 {
                     resultAction = AdvancedSearchAjaxInternal();
                     ExecuteAfterActionMetaAction("AdvancedSearchAjax");
                     if(IsActionSuccesful())
                     {
                         CreditManagementHelper.CreditViewAction(this, ScreenCode + ".TermsOfUseManagement.AdvancedSearchAjax", "TermsOfUseManagement", "Community");
                     }
                 }
                 else
                 {
                     AddExecuteBeforeActionFailedMessage("AdvancedSearchAjax");
                     if(!Request.IsAjaxRequest())
                     {
                         InitializeElements();
                         resultAction = View(ViewName, Model);
                     }
                 }
             }
             else
             {
                 AddCreditsInsufficientMessage();
                 if(!Request.IsAjaxRequest())
                 {
                     InitializeElements();
                     resultAction = View(ViewName, Model);
                 }
             }
             return resultAction;
         }
 
         /// <summary>
         /// This overload uses the default perspective and passes null for every criterion and
         /// paging value, including the date text, which then parses to a null filter.
         /// </summary>
         public ActionResult AdvancedSearchAjax()
         {
             return AdvancedSearchAjax(TermsOfUseManagementPerspectiveEnum.Default, default(string), default(int?), default(long?), default(long?), default(int?), default(bool?), default(TermsOfUseSearchOrderParamDataContract?), default(bool?), default(string), default(TargetTypesDataContract?), default(int?), default(string));
         }
         
         /// <summary>
         /// The base hook copies every bound value into the model. When AdvancedSearchAjaxInternal
         /// runs afterwards, it overwrites PageNumber with 0 and DisplayAdvancedParams with true.
         /// The bound StartIdx and EndIdx go into SearchCriteria, not into the StartIndex and
         /// EndIndex members that the internal method resets.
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
	    Model.SearchCriteria.Value.Target.Value = _advancedSearchAjaxTarget;
	    Model.SearchCriteria.Value.PublishedVersion.Value = _advancedSearchAjaxPublishedVersion;
	    Model.SearchCriteria.Value.PublicationDateFrom.Value = _advancedSearchAjaxPublicationDateFrom;
    }
         /// <summary>
         /// Runs the same binding, gating and credit pipeline for a folder, identified by a name
         /// and a code.
         /// </summary>
         [AcceptVerbsAttribute(HttpVerbs.Get)]
         public ActionResult Folder
             (
                 TermsOfUseManagementPerspectiveEnum? perspective,
                 string folderName,
                 string folderCode
             )
         {
             _currentPerspective = perspective;
             
             _folderFolderName = folderName;
             
             _folderFolderCode = folderCode;
             
             
             if(ModelStorageEnabled)
             {
                 ProcessFolderBoundArguments();
                 UpdateCurrentContextUrl();
             }
             
             if(!ModelStorageEnabled && Model == null)
             {
                 if(!_currentPerspective.HasValue)
                 {
                     _currentPerspective = perspective;
                 }
                 InitializeModel(false, ProcessFolderBoundArguments);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Terms & Conditions"));
             }
             
             var resultAction = (ActionResult) new EmptyResult();
             
             if(HasCreditsToPerformAction("TermsOfUseManagement.Folder"))
             {
                 if(ExecuteBeforeActionMetaAction("Folder"))
                 {
                     resultAction = FolderInternal();
                     ExecuteAfterActionMetaAction("Folder");
                     if(IsActionSuccesful())
                     {
                         CreditManagementHelper.CreditViewAction(this, ScreenCode + ".TermsOfUseManagement.Folder", "TermsOfUseManagement", "Community");
                     }
                 }
                 else
                 {
                     AddExecuteBeforeActionFailedMessage("Folder");
                     if(!Request.IsAjaxRequest())
                     {
                         InitializeElements();
                         resultAction = View(ViewName, Model);
                     }
                 }
             }
             else
             {
                 AddCreditsInsufficientMessage();
                 if(!Request.IsAjaxRequest())
                 {
                     InitializeElements();
                     resultAction = View(ViewName, Model);
                 }
             }
             return resultAction;
         }
 
         public ActionResult Folder()
         {
             return Folder(TermsOfUseManagementPerspectiveEnum.Default, default(string), default(string));
         }
         
         /// <summary>
         /// Empty by default, so folderName and folderCode reach only the _folder... fields unless
         /// an override copies them into the model.
         /// </summary>
         protected virtual void ProcessFolderBoundArguments()
         {
         }
         /// <summary>
         /// Same pipeline as Folder. The folder values are held in separate _deleteFolder...
         /// fields, so they do not mix with Folder's arguments.
         /// </summary>
         [AcceptVerbsAttribute(HttpVerbs.Get)]
         public ActionResult DeleteFolder
             (
                 TermsOfUseManagementPerspectiveEnum? perspective,
                 string folderName,
                 string folderCode
             )
         {
             _currentPerspective = perspective;
             
             _deleteFolderFolderName = folderName;
             
             _deleteFolderFolderCode = folderCode;
             
             
             if(ModelStorageEnabled)
             {
                 ProcessDeleteFolderBoundArguments();
                 UpdateCurrentContextUrl();
             }
             
             if(!ModelStorageEnabled && Model == null)
             {
                 if(!_currentPerspective.HasValue)
                 {
                     _currentPerspective = perspective;
                 }
                 InitializeModel(false, ProcessDeleteFolderBoundArguments);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Terms & Conditions"));
             }
             
             var resultAction = (ActionResult) new EmptyResult();
             
             if(HasCreditsToPerformAction("TermsOfUseManagement.DeleteFolder"))
             {
                 if(ExecuteBeforeActionMetaAction("DeleteFolder"))
                 {
                     resultAction = DeleteFolderInternal();
                     ExecuteAfterActionMetaAction("DeleteFolder");
                     if(IsActionSuccesful())
                     {
                         CreditManagementHelper.CreditViewAction(this, ScreenCode + ".TermsOfUseManagement.DeleteFolder", "TermsOfUseManagement", "Community");
                     }
                 }
                 else
                 {
                     AddExecuteBeforeActionFailedMessage("DeleteFolder");
                     if(!Request.IsAjaxRequest())
                     {
                         InitializeElements();
                         resultAction = View(ViewName, Model);
                     }
                 }
             }
             else
             {
                 AddCreditsInsufficientMessage();
                 if(!Request.IsAjaxRequest())
                 {
                     InitializeElements();
                     resultAction = View(ViewName, Model);
                 }
             }
             return resultAction;
         }
 
         public ActionResult DeleteFolder()
         {
             return DeleteFolder(TermsOfUseManagementPerspectiveEnum.Default, default(string), default(string));
         }
         
         /// <summary>
         /// Empty by default. The delete arguments are left in the fields for DeleteFolderInternal
         /// or an override to use.
         /// </summary>
         protected virtual void ProcessDeleteFolderBoundArguments()
         {
         }
         
         /// <summary>
         /// Builds the model, then the view elements, then clears the title fields, and returns the
         /// full screen view. The cleanup runs after InitializeElements, so it acts on elements
         /// that already exist.
         /// </summary>
         protected virtual ActionResult IndexInternal()
         {
             {
                 InitModel();
                 InitializeElements();

                 CleanUpTitleFields();

                 return View(ViewName, Model);
             }
         }
         
         /// <summary>
         /// Quick search always collapses the advanced parameters and starts from the first page.
         /// Its output is the rewritten fields partial and search widget, so the action result is
         /// always empty.
         /// </summary>
         protected virtual ActionResult QuickSearchAjaxInternal()
         {
 
             Model.DisplayAdvancedParams.Value = false;
             Model.PageNumber.Value = 0;
             // The window begins at index 1 and ends at the configured page size. For example, a
             // page size of 20 gives indices 1 to 20 on page 0.
             Model.StartIndex.Value = 1;
             // int.Parse throws if DefaultGridPageSize is missing or not an integer, so the app
             // setting must be set for either search to work.
             Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
             // When validation fails, the message includes the configured minimum number of
             // characters, and nothing is searched. The paging and display values set above have
             // already changed the model by then.
             if (!ValidateSearchModel())
             {
                 this.AddMessageToPanel(MessageType.Error, string.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters));
                 return new EmptyResult();
             }
             // The search runs before the partial is initialized and the grid refreshed at page 0,
             // so both show the new results.
             PerformSearch(false);
             InitializeFieldsPartial();
             RefreshMatchingResultsGrid(0);
             // Quick search clears the advanced-search title and adds the search words to the
             // quick-search title. For example, a title "Results" with the words "privacy" becomes
             // "Results 'privacy' (".
             _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
             _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper (
                             _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text.Value+" '"+Model.SearchCriteria.Value.AllWords2Search.Value+"' ("
             );
             UpdateSearchWidget();
             WriteFieldsPartial();
             return new EmptyResult();
         }
         
         /// <summary>
         /// The same steps as quick search, except that the advanced parameters are forced open and
         /// neither title gets the search words.
         /// </summary>
         protected virtual ActionResult AdvancedSearchAjaxInternal()
         {
 
             Model.DisplayAdvancedParams.Value = true;
             Model.PageNumber.Value = 0;
             Model.StartIndex.Value = 1;
             Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
             if (!ValidateSearchModel())
             {
                 this.AddMessageToPanel(MessageType.Error, string.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters));
                 return new EmptyResult();
             }
             PerformSearch(false);
             InitializeFieldsPartial();
             RefreshMatchingResultsGrid(0);
             // Clearing the quick-search title keeps an earlier quick search's words from showing
             // over advanced results.
             _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();
             UpdateSearchWidget();
             WriteFieldsPartial();
             return new EmptyResult();
         }
         
         /// <summary>
         /// Flips the advanced-parameters flag. A null flag counts as false, so it becomes true.
         /// </summary>
         protected virtual ActionResult ToggleAdvancedSearchInternal()
         {
             
             Model.DisplayAdvancedParams.Value = !(Model.DisplayAdvancedParams.Value ?? false);
             // The search widget element is rebuilt before its ShowAdvancedSearch flag is set and
             // written. The flag and the output therefore match the value that was just toggled.
             InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
             _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
             WriteSearchWidget();
             return new EmptyResult();
         }
         /// <summary>
         /// Switches between the two grid paging styles and always goes back to the first page.
         /// </summary>
         protected virtual ActionResult ChangePagingStyleInternal()
         {
             Model.PageNumber.Value = 0;
             // Only a stored value of exactly 0 switches to Paging. Any other value, including
             // null, switches to LoadMore, so repeated calls alternate only while Paging is stored
             // as 0.
             if (Model.CurrentPagingStyle.Value==0 && Model.CurrentPagingStyle.Value.HasValue)
             {
                 Model.CurrentPagingStyle.Value = (int) PagingStyle.Paging;
             }
             else 
             {
                 Model.CurrentPagingStyle.Value = (int) PagingStyle.LoadMore;
             }
             // PageNumber was set to 0 above, so the grid is always redrawn from page 0 in the new
             // style.
             RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);
             return new EmptyResult();
         }
     }
 }
