#region [Using Directives]
using Fenlalio.CommonLibrary.BaseClasses;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Services;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.IO;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.Common;
using Fenlalio.CommonLibrary.MvcBase.Converters;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Services;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Grid;
using Fenlalio.CommonLibrary.MvcLib.ViewModels;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.DocumentsManager;
using Fenlalio.CommonLibrary.TreeModel;
using Fenlalio.CommonLibrary.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.ViewElements;
using Fenlalio.CommonLibrary.ViewElements.Elements;
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using AlneDex.Mvc.Community.Controllers;
using AlneDex.Mvc.Community.Models;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Advertising;
using AlneDex.Mvc.Community.Advertising.Models;
#endregion


namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
            public abstract partial class SmartyTipManagementControllerGenerated : CommunityManagementControllerBase<SmartyTipManagementModel>

    {
        #region [Private Fields]


        // SearchWidget Elements
        protected MVCViewSearchWidget _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget;

        // RowElements
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle;
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle;

        // AdvancedSearchAjax Bound Variables

        // Folder Bound Variables
        string _folderFolderName;
        string _folderFolderCode;

        // DeleteFolder Bound Variables
        string _deleteFolderFolderName;
        string _deleteFolderFolderCode;


        #endregion [Private Fields]


        #region [Properties]


        #endregion [Properties]



        //******************************************//
        //	     Module Specific Actions 			//
        //******************************************//

		#region [AdvancedSearchAjax Action]
		/// <summary>
        /// 	Stores the Controller Action Variables from the URL in private class state variables.
        /// </summary>
        protected virtual void ProcessAdvancedSearchAjaxBoundArguments()
        {
            //Allwords2Search
			Model.SearchCriteria.Value.AllWords2Search.Value = _advancedSearchAjaxAllWords2Search;
                
            //PageNumber
			Model.PageNumber.Value = _advancedSearchAjaxPageNumber;
                
            //StartIdx
			Model.SearchCriteria.Value.StartIdx.Value = _advancedSearchAjaxStartIdx;
                
            //EndIdx
			Model.SearchCriteria.Value.EndIdx.Value = _advancedSearchAjaxEndIdx;
                
            //CurrentPagingStyle
			Model.CurrentPagingStyle.Value = _advancedSearchAjaxCurrentPagingStyle;
                
            //DisplayAdvancedParams
			Model.DisplayAdvancedParams.Value = _advancedSearchAjaxDisplayAdvancedParams;
                
            //OrderParam
			Model.SearchCriteria.Value.OrderParam.Value = _advancedSearchAjaxOrderParam;
                
            //SearchExecuted
			Model.SearchExecuted.Value = _advancedSearchAjaxSearchExecuted;
                
            //Title
			Model.SearchCriteria.Value.Title.Value = _advancedSearchAjaxTitle;
                
            //TipDescription
			Model.SearchCriteria.Value.TipDescription.Value = _advancedSearchAjaxTipDescription;
                
            //LanguageCode
			Model.SearchCriteria.Value.LanguageCode.Value = _advancedSearchAjaxLanguageCode;
                
            //State
			Model.SearchCriteria.Value.State.Value = _advancedSearchAjaxState;
                
        }
        #endregion [AdvancedSearchAjax Action]

		#region [Folder Action]
		/// <summary>
        /// Performs the Folder action of the SmartyTipManagement screen
        /// </summary>
        /// <param name="folderName">	The current value of the foldername argument</param>
        /// <param name="folderCode">	The current value of the foldercode argument</param>
        /// <param name="perspective">	If this action is called from another screen, that screen needs to tell us in
        /// which perspective or view mode we are so that appropriate behaviour can be performed. Calling
        /// from another screen from another Fenlalio module always requires an correct value in perspective argument.</param>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult Folder(SmartyTipManagementPerspectiveEnum? perspective, string folderName, string folderCode)
        {
            // Bound arguments are copied into fields first so that ProcessFolderBoundArguments can
            // read them either right away or later as the InitializeModel callback.
            _currentPerspective = perspective;
            _folderFolderName = folderName;
            _folderFolderCode = folderCode;

            // ModelStorageEnabled is false in this class, so this branch runs only in a subclass
            // that overrides it.
            if (ModelStorageEnabled)
            {
                ProcessFolderBoundArguments();
                UpdateCurrentContextUrl();
            }

            // Without model storage, the model is rebuilt on each request when none is present,
            // and the bound-argument callback is applied during initialization.
            if (ModelStorageEnabled == false && Model == null)
            {
                // _currentPerspective was assigned from perspective just above, so this assignment
                // does not change it.
                if (_currentPerspective == null)
                {
                    _currentPerspective = perspective;
                }
                InitializeModel(false, ProcessFolderBoundArguments);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Smarty Tip Management"));                
            }

            // An ajax request that is refused for credits or by the before-action check gets an
            // EmptyResult. Only the message added to the panel reaches the client.
            ActionResult actionResult = new EmptyResult();

            // The credit check comes before the before-action meta action, so the meta action
            // never runs when the user lacks credits.
            if (HasCreditsToPerformAction("SmartyTipManagement.Folder"))
            {
                if (ExecuteBeforeActionMetaAction("Folder"))
                {
                    actionResult = FolderInternal();                    
                    ExecuteAfterActionMetaAction("Folder");
                    // Credits are charged only after the after-action meta action has run and only
                    // when the action succeeded. A failed action costs nothing.
                    if (IsActionSuccesful())
                    {							
                        // The credit key is the screen code followed by
                        // ".SmartyTipManagement.Folder", which gives
                        // "Community.SmartyTipManagement.SmartyTipManagement.Folder".
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SmartyTipManagement.Folder", "SmartyTipManagement", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Folder");
                    if (!Request.IsAjaxRequest())
                    {
                        // Elements are initialized before the full view is rendered, because the
                        // view needs them in place.
                        InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }                
            }
			return actionResult;			
        }
        
               
        /// <summary>
        /// The parameterless overload uses the Default perspective and no folder name or code.
        /// </summary>
        public ActionResult Folder()
        {
            return Folder(SmartyTipManagementPerspectiveEnum.Default, null, null);
        }
        
        
        /// <summary>
        /// 	Stores the Controller Action Variables from the URL in private class state variables.
        /// </summary>
        protected virtual void ProcessFolderBoundArguments()
        {
            
        }

        #endregion [Folder Action]

		#region [DeleteFolder Action]
		/// <summary>
        /// Performs the DeleteFolder action of the SmartyTipManagement screen
        /// </summary>
        /// <param name="folderName">	The current value of the foldername argument</param>
        /// <param name="folderCode">	The current value of the foldercode argument</param>
        /// <param name="perspective">	If this action is called from another screen, that screen needs to tell us in
        /// which perspective or view mode we are so that appropriate behaviour can be performed. Calling
        /// from another screen from another Fenlalio module always requires an correct value in perspective argument.</param>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult DeleteFolder(SmartyTipManagementPerspectiveEnum? perspective, string folderName, string folderCode)
        {
            // The DeleteFolder flow matches Folder step for step, including the credit check
            // before the meta actions and charging only on success.
            _currentPerspective = perspective;
            _deleteFolderFolderName = folderName;
            _deleteFolderFolderCode = folderCode;

            if (ModelStorageEnabled)
            {
                ProcessDeleteFolderBoundArguments();
                UpdateCurrentContextUrl();
            }

            if (ModelStorageEnabled == false && Model == null)
            {
                if (_currentPerspective == null)
                {
                    _currentPerspective = perspective;
                }
                InitializeModel(false, ProcessDeleteFolderBoundArguments);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Smarty Tip Management"));                
            }

            ActionResult actionResult = new EmptyResult();

            // DeleteFolder is gated by its own credit key, separate from the Folder action.
            if (HasCreditsToPerformAction("SmartyTipManagement.DeleteFolder"))
            {
                if (ExecuteBeforeActionMetaAction("DeleteFolder"))
                {
                    actionResult = DeleteFolderInternal();                    
                    ExecuteAfterActionMetaAction("DeleteFolder");
                    if (IsActionSuccesful())
                    {							
                        // The credit key here is
                        // "Community.SmartyTipManagement.SmartyTipManagement.DeleteFolder".
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SmartyTipManagement.DeleteFolder", "SmartyTipManagement", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("DeleteFolder");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }                
            }
			return actionResult;			
        }
        
               
        /// <summary>
        /// The parameterless overload uses the Default perspective and no folder name or code.
        /// </summary>
        public ActionResult DeleteFolder()
        {
            return DeleteFolder(SmartyTipManagementPerspectiveEnum.Default, null, null);
        }
        
        
        /// <summary>
        /// 	Stores the Controller Action Variables from the URL in private class state variables.
        /// </summary>
        protected virtual void ProcessDeleteFolderBoundArguments()
        {
            
        }

        #endregion [DeleteFolder Action]

        //******************************************//
        //		  MetaAction Methods    			//
        //******************************************//

		#region [Index Action]
		/// <summary>
        /// This method performs the action to load the page and initialize the Model and the view.
        /// </summary>
        /// <returns></returns>
        protected virtual ActionResult IndexInternal()
        {
            // The model and elements are set up before the title fields are cleaned, since
            // cleaning works on the initialized elements.
            InitModel();            
            InitializeElements();
            CleanUpTitleFields();
            return View(ViewName, Model);
        }
        #endregion [Index Action]

		#region [QuickSearchAjax Action]
		/// <summary>
        /// Perform the quick search. The action is invoked thru ajax and returns only the part of the model viz. a grid
        /// that is affected by the action.
        /// </summary>
        protected virtual ActionResult QuickSearchAjaxInternal()
        {
            // A quick search always hides the advanced parameters, even if they were open before.
            Model.DisplayAdvancedParams.Value = false;
            Model.PageNumber.Value = 0;
            // The start index is 1-based while PageNumber is 0-based, so page 0 covers rows
            // StartIndex to EndIndex.
            Model.StartIndex.Value = 1;
            // DefaultGridPageSize must be present in appSettings and hold an integer. If it is
            // missing, int.Parse throws ArgumentNullException, and if it is not a number it throws
            // FormatException. With a value of 20, the first page covers rows 1 to 20.
            Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            // When validation fails, no search runs and the grid keeps its previous contents. Only
            // the error message goes back to the client, inside an empty result.
            if (!ValidateSearchModel())
            {
                AddMessageToPanel(MessageType.Error, string.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
                return new EmptyResult();
            }

            PerformSearch(false);            
            InitializeFieldsPartial();            
            // The grid is always redrawn from page 0 because a new search starts the paging over.
            RefreshMatchingResultsGrid(0);
            // Only one title should show at a time, so the advanced-search title is blanked here
            // and the quick-search one is blanked in the advanced search.
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
            // This appends to the span's existing text, so the element must have been freshly
            // initialized above. Otherwise each search would stack another quoted term onto the
            // title. The opening parenthesis is left open here.
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text.Value + " '" + (string)Model.SearchCriteria.Value.AllWords2Search + "' (");
            UpdateSearchWidget();
            WriteFieldsPartial();

            return new EmptyResult();
        }
        #endregion [QuickSearchAjax Action]

		#region [AdvancedSearchAjax Action]
		/// <summary>
        /// The action is invoked thru ajax and returns only the part of the model viz. a grid that is affected by the action.
        /// Following action is derived from Advanced Search.
        /// </summary>
        protected virtual ActionResult AdvancedSearchAjaxInternal()
        {
            // An advanced search keeps the advanced parameters visible. The paging reset below
            // mirrors the quick search.
            Model.DisplayAdvancedParams.Value = true;
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            if (!ValidateSearchModel())
            {
                AddMessageToPanel(MessageType.Error, string.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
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
        #endregion [AdvancedSearchAjax Action]

		#region [ToggleAdvancedSearch Action]
		/// <summary>
        /// Displays the advanced search parameters.
        /// </summary>
        protected virtual ActionResult ToggleAdvancedSearchInternal()
        {
            // A null DisplayAdvancedParams is treated as hidden, so toggling it makes the
            // parameters visible.
            Model.DisplayAdvancedParams.Value = Model.DisplayAdvancedParams.Value != true;            
            InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
            // The widget is rebuilt first so that ShowAdvancedSearch is set on the current element
            // instance and not on one left over from an earlier request.
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;            
            WriteSearchWidget();
            return new EmptyResult();
        }
        #endregion [ToggleAdvancedSearch Action]

		#region [ChangePagingStyle Action]
		/// <summary>
        /// Changes the style of paging from page number to From to and to the other variation. This method is invoked
        /// from Action ActionLabelClick thru ajax and returns only the part of the model viz. a grid that is affected by
        /// the action.
        /// </summary>
        protected virtual ActionResult ChangePagingStyleInternal()
        {
            // Switching the paging style always goes back to the first page, so a page number from
            // the old style cannot point past the end in the new one.
            Model.PageNumber.Value = 0;
            // Any value other than FromTo, including null, switches to FromTo.
            if (Model.CurrentPagingStyle.Value == (int)SmartyTipManagementCurrentPagingStyleEnum.FromTo)
            {
                Model.CurrentPagingStyle.Value = (int)SmartyTipManagementCurrentPagingStyleEnum.PageNumbers;
            }
            else
            {
                Model.CurrentPagingStyle.Value = (int)SmartyTipManagementCurrentPagingStyleEnum.FromTo;
            }
            // PageNumber was set to 0 just above, so .Value is never null here.
            RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);
            return new EmptyResult();
        }
        #endregion [ChangePagingStyle Action]

		#region [ResetSearchAjax Action]
		/// <summary>
        /// Resets the search model.
        /// </summary>
        protected virtual ActionResult ResetSearchAjaxInternal()
        {
            // When model storage is enabled, the criteria are always replaced with a fresh object.
            // Otherwise an existing criteria object is kept and only a null one is created. With
            // ModelStorageEnabled returning false in this class, a non-null object is kept as it
            // is.
            if (Model.SearchCriteria.Value == null || ModelStorageEnabled == true)
            {                
                Model.SearchCriteria.Value = new SmartyTipIndexedSearchQueryParametersModel();
            }
            // The false argument is passed to ResetManagement whatever branch ran above.
            ResetManagement(false);
            return new EmptyResult();
        }
        #endregion [ResetSearchAjax Action]
    }
}
