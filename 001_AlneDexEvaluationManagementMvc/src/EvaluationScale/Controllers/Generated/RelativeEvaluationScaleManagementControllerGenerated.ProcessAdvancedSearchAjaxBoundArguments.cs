/*
 * Binds search and folder request arguments onto the evaluation scale management model and runs
 * the controller's folder actions and search, paging and reset steps. Each public action first
 * stores its arguments in controller fields, then a Process...BoundArguments method copies them
 * into the model, either at once on a stored model or as the callback passed to InitializeModel.
 * The action then checks credits, runs the before-action meta action, the Internal method and the
 * after-action meta action, and records the credit only on success. The search Internal methods
 * reset paging, validate, search, refresh the grid and write partial output, then return an
 * EmptyResult.
 */
using AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using Fenlalio.CommonLibrary.Exceptions;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport.Entities;
using AlneDex.EvaluationManagement.Mvc.EvaluationScale.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Enumerations;
using Fenlalio.CommonLibrary.Common.Enumerations;
using AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models;
using Fenlalio.CommonLibrary.MvcBase.Constants;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.BIContracts;
using Fenlalio.CommonLibrary.Common.DataContracts;
using Fenlalio.CommonLibrary.Common.Enumerations.ExpressionEnums;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Common.Expressions;
using Fenlalio.CommonLibrary.Common.Messages;
using Fenlalio.CommonLibrary.Common.Messages.Detail;
using Fenlalio.CommonLibrary.Common.Utility;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Helpers.Formatting;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Grid.ColumnDataBuilders;
using Fenlalio.CommonLibrary.MvcLib.Tables.TableViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.List;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tables;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.FilteringHelpers;
using Fenlalio.CommonLibrary.Services.Contracts.FilteringHelpers.Expressions;
using Fenlalio.CommonLibrary.Services.Contracts.Utility;
using Fenlalio.BI.MvcLib.Helpers;
using AlneDex.ReferenceData.Mvc.ProcurementOperations.Controllers;
using AlneDex.ReferenceData.Services.Contracts.Constants;
using AlneDex.Mvc.Marketplace.TenderingSupport.Controllers;
using AlneDex.Services.Community.Contracts.Enumerations;
using System;
using System.Web;
using System.Web.Mvc;
using AlneDex.Services.Marketplace.Contracts.Constants;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using Fenlalio.CommonLibrary.MvcLib.Communications.GridLoad;
using System.Configuration;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ListNode;
using Fenlalio.ReferenceData.Mvc.DataTypes;

namespace AlneDex.EvaluationManagement.Mvc.EvaluationScale.Controllers.Generated
{
    public abstract partial class RelativeEvaluationScaleManagementControllerGenerated : EvaluationManagementManagementControllerBase<RelativeEvaluationScaleManagementModel>
    {
        #region Bounded Arguments Processing

        /// <summary>
        /// Copies the eleven _advancedSearchAjax fields into the model: paging and display flags go
        /// onto the model itself, search terms onto SearchCriteria. Model and SearchCriteria.Value
        /// must already be non-null, or the first assignment throws a NullReferenceException.
        /// </summary>
        protected virtual void ProcessAdvancedSearchAjaxBoundArguments()
        {
            Model.SearchCriteria.Value.AllWords2Search.Value=_advancedSearchAjaxAllWords2Search;
            Model.PageNumber.Value=_advancedSearchAjaxPageNumber;
            Model.SearchCriteria.Value.StartIdx.Value=_advancedSearchAjaxStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value=_advancedSearchAjaxEndIdx;
            Model.CurrentPagingStyle.Value=_advancedSearchAjaxCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value=_advancedSearchAjaxDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value=_advancedSearchAjaxOrderParam;
            Model.SearchExecuted.Value=_advancedSearchAjaxSearchExecuted;
            Model.SearchCriteria.Value.Name.Value=_advancedSearchAjaxName;
            Model.SearchCriteria.Value.Description.Value=_advancedSearchAjaxDescription;
            Model.SearchCriteria.Value.InputType.Value=_advancedSearchAjaxInputType;
        }


        /// <summary>
        /// The arguments are saved in fields before any binding, because
        /// ProcessFolderBoundArguments reads them from there whether it runs directly or inside
        /// InitializeModel. When storage is disabled and a model already exists, neither branch
        /// runs and no binding happens.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult Folder(RelativeEvaluationScaleManagementPerspectiveEnum? perspective, String folderName, String folderCode)
        {
            _currentPerspective=perspective;
            _folderFolderName=folderName;
            _folderFolderCode=folderCode;
            if(ModelStorageEnabled)
            {
                ProcessFolderBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            if (!ModelStorageEnabled && Model == null)
            {
                if (!_currentPerspective.HasValue) {_currentPerspective = perspective;}
                // The binding step is passed as a callback so it runs while the model is built;
                // the page name is then set from the screen label looked up for ScreenCode with
                // the given text.
                this.InitializeModel(false,ProcessFolderBoundArguments);
                Model.CurrentPageName=new StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode, "Evaluation Scale Management"));
            }
            // An EmptyResult is the default, so Ajax requests that fail the credit or
            // before-action check get no body and rely on the message added to the panel.
            var viewResult = (ActionResult)new EmptyResult();
            // The credit key here has no screen prefix, while the credit recorded below does: a
            // ScreenCode of "ES01" gives "ES01.RelativeEvaluationScaleManagement.Folder".
            var hasCreditToAction = HasCreditsToPerformAction("RelativeEvaluationScaleManagement.Folder");

            if (hasCreditToAction)
            {
                var isBeforeActionSucceed = ExecuteBeforeActionMetaAction("Folder");
                if (isBeforeActionSucceed)
                {
                    viewResult = FolderInternal();
                    // The after-action meta action runs whenever FolderInternal ran, whether or
                    // not it succeeded; only the credit charge depends on IsActionSuccesful.
                    ExecuteAfterActionMetaAction("Folder");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, String.Format("{0}.RelativeEvaluationScaleManagement.Folder", this.ScreenCode), "RelativeEvaluationScaleManagement", "EvaluationManagement");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Folder");
                    // Non-Ajax requests re-render the full view with the current model so the
                    // failure message is shown; elements must be initialized before View is built.
                    if(!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        viewResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                // Same fallback as the before-action failure: full view for normal requests, empty
                // result for Ajax.
                if(!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    viewResult = View(ViewName, Model);
                }
            }
            return viewResult;
        }

        /// <summary>
        /// Parameterless overload that calls the main action with the Default perspective and null
        /// folder name and code.
        /// </summary>
        public ActionResult Folder()
        {
            return Folder(RelativeEvaluationScaleManagementPerspectiveEnum.Default
,null,null); 
        }

        /// <summary>
        /// Empty here, so the folder name and code stay only in their fields unless a subclass
        /// overrides this method.
        /// </summary>
        protected virtual void ProcessFolderBoundArguments()
        {
        }


        /// <summary>
        /// Same pipeline as Folder, with the DeleteFolder credit key, meta action name and
        /// _deleteFolder fields.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult DeleteFolder(RelativeEvaluationScaleManagementPerspectiveEnum? perspective, String folderName, String folderCode)
        {
            _currentPerspective=perspective;
            _deleteFolderFolderName=folderName;
            _deleteFolderFolderCode=folderCode;
            if(ModelStorageEnabled)
            {
                ProcessDeleteFolderBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            if (!ModelStorageEnabled && Model == null)
            {
                if (!_currentPerspective.HasValue) {_currentPerspective = perspective;}
                this.InitializeModel(false,ProcessDeleteFolderBoundArguments);
                Model.CurrentPageName=new StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode, "Evaluation Scale Management"));
            }
            var viewResult = (ActionResult)new EmptyResult();
            // The credit key here has no screen prefix; the credit recorded after success adds
            // ScreenCode in front, as in Folder.
            var hasCreditToAction = HasCreditsToPerformAction("RelativeEvaluationScaleManagement.DeleteFolder");

            if (hasCreditToAction)
            {
                var isBeforeActionSucceed = ExecuteBeforeActionMetaAction("DeleteFolder");
                if (isBeforeActionSucceed)
                {
                    viewResult = DeleteFolderInternal();
                    ExecuteAfterActionMetaAction("DeleteFolder");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, String.Format("{0}.RelativeEvaluationScaleManagement.DeleteFolder", this.ScreenCode), "RelativeEvaluationScaleManagement", "EvaluationManagement");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("DeleteFolder");
                    if(!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        viewResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if(!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    viewResult = View(ViewName, Model);
                }
            }
            return viewResult;
        }

        /// <summary>
        /// Parameterless overload using the Default perspective and null folder name and code.
        /// </summary>
        public ActionResult DeleteFolder()
        {
            return DeleteFolder(RelativeEvaluationScaleManagementPerspectiveEnum.Default
,null,null); 
        }

        /// <summary>
        /// Empty here, so the DeleteFolder arguments are not copied into the model unless
        /// overridden.
        /// </summary>
        protected virtual void ProcessDeleteFolderBoundArguments()
        {
        }



        #endregion

        /// <summary>
        /// Builds the model, then the view elements, then clears title fields, and renders the full
        /// view; the order matters because elements are built from the initialized model.
        /// </summary>
        protected virtual ActionResult IndexInternal()
        {
            this.InitModel();

            InitializeElements();

            CleanUpTitleFields();

            return View(ViewName, Model);
        }

        /// <summary>
        /// Quick search hides the advanced parameters and restarts at page 0. With
        /// DefaultGridPageSize set to 20 the indices become 1 to 20; int.Parse throws if the
        /// setting is missing or not numeric.
        /// </summary>
        protected virtual ActionResult QuickSearchAjaxInternal()
        {
            Model.DisplayAdvancedParams.Value=false;
            Model.PageNumber.Value=0;
            Model.StartIndex.Value=1;
            Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            // On failed validation a warning with the configured minimum character count is shown
            // and no search is run.
            if(!ValidateSearchModel())
            {
                AddMessageToPanel(MessageType.Warning, string.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
                return new EmptyResult();
            }
            // The search runs before the fields and the grid are refreshed, so the grid's first
            // page shows the new results.
            PerformSearch(false);
            InitializeFieldsPartial();
            RefreshMatchingResultsGrid(0);

            // The advanced title is cleared and the quick title is extended with the search words:
            // "Quick search" becomes "Quick search 'steel' (". The SearchCriteria wrapper object
            // itself is concatenated, so the text depends on its ToString.
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text =new StringValueWrapper();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text.Value + " '"+Model.SearchCriteria.Value.AllWords2Search+"' (");
            
            // Output reaches the client through these partial writes, which is why an EmptyResult
            // is returned.
            UpdateSearchWidget();
            WriteFieldsPartial();
            return new EmptyResult();
        }

        /// <summary>
        /// Same flow as quick search, but the advanced parameters stay visible and only the quick
        /// search title is cleared.
        /// </summary>
        protected virtual ActionResult AdvancedSearchAjaxInternal()
        {
            Model.DisplayAdvancedParams.Value=true;
            Model.PageNumber.Value=0;
            Model.StartIndex.Value=1;
            Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            if(!ValidateSearchModel())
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

        /// <summary>
        /// DisplayAdvancedParams must hold a value: if it is null, the negation stays null and
        /// reading Value.Value below throws an InvalidOperationException.
        /// </summary>
        protected virtual ActionResult ToggleAdvancedSearchInternal()
        {
            Model.DisplayAdvancedParams.Value= !Model.DisplayAdvancedParams.Value;
            // The widget element is rebuilt before its ShowAdvancedSearch flag is set, and only
            // the widget is written back.
            InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
            WriteSearchWidget();
            return new EmptyResult();
        }

        /// <summary>
        /// Paging style flips between two values: 0 becomes 1, while 1, null or any other value
        /// becomes 0. The grid is then redrawn from page 0.
        /// </summary>
        protected virtual ActionResult ChangePagingStyleInternal()
        {
            Model.PageNumber.Value=0;
            if (Model.CurrentPagingStyle.Value == 0 && Model.CurrentPagingStyle.Value != null)
            {
                Model.CurrentPagingStyle.Value =1;
            }
            else
            {
                Model.CurrentPagingStyle.Value =0;
            }
            RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);
            return new EmptyResult();
        }

        /// <summary>
        /// A fresh criteria object replaces the current one when it is null or model storage is
        /// enabled; otherwise the existing criteria are kept before ResetManagement(false) runs.
        /// </summary>
        protected virtual ActionResult ResetSearchAjaxInternal()
        {
            if (Model.SearchCriteria.Value == null || this.ModelStorageEnabled)
            {
                Model.SearchCriteria.Value = new RelativeEvaluationScaleSearchQueryParametersModel();
            }
            ResetManagement(false);
            return new EmptyResult();
        }
    }
}
