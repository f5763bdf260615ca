/*
 * Runs three public screen actions and the internal handlers behind several search actions of a
 * math-function management controller, as one part of a partial class. Each public action stores
 * its bound arguments in instance fields and then gets a Model in one of two ways: it copies those
 * fields into the stored Model, or it builds a new Model with a callback that copies them. It then
 * checks credits and a before-action meta hook, and only if both pass does it call its matching
 * ...Internal method. When a check fails, a message is queued and ordinary requests get the full
 * view, while AJAX callers get an empty response. The internal search handlers reset paging,
 * validate, search, refresh the results grid from page 0 and write partial updates, returning
 * EmptyResult afterwards.
 */
using System;
using System.Configuration;
using System.Web;
using System.Web.Mvc;
using System.Web.Script.Serialization;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
using System.Web.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using AlneDex.Mvc.Marketplace.TenderingSupport.Helpers;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using Fenlalio.ReferenceData.Services.Contracts.TenderingSupport;
using static Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences;

using Fenlalio.CommonLibrary.MvcLib.Common.Enums;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Common.Disk;
using Fenlalio.CommonLibrary.Common.ModelPartial;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Enumerations;
using Fenlalio.CommonLibrary.Common.DataRecord;
using Fenlalio.CommonLibrary.Common.DataRecord.KeyRecords;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.Services.Contracts.Token;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Import.Categories;
using Fenlalio.CommonLibrary.MvcLib.Expressions.FilterElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions.ColumnFilterElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions.FilterElements.Values;
using Fenlalio.CommonLibrary.MvcLib.Expressions.ColumnFilterElements.Values;
using Fenlalio.CommonLibrary.MvcLib.Expressions.OrderedColumnFilterElements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.CommonLibrary.MvcLib.Common.Visitor;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Configuration;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Headers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Containers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Structure;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.List;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Tree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Maps;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.RBAC;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.RDM;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Datatables;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.FileUpload;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.List;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Navigator;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Notification;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Options;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Queries;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Search;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.TemplateSharing;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Templates;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Weighting;
using Fenlalio.CommonLibrary.MvcLib.Expressions.CompositeFilterElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions.OrderedColumnFilterElements.Values;
using Fenlalio.CommonLibrary.Common.Import;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Tree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Dialogs;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Details;
using Fenlalio.Translator.Services.Contracts.Languages;
using Fenlalio.CommonLibrary.Services.Contracts.BIServices;
using Fenlalio.CommonLibrary.Services.Contracts.Sentences;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Navigation;
using Fenlalio.CommonLibrary.Services.Contracts.JsonRequestBase;
using Fenlalio.CommonLibrary.Services.Contracts.Tree;
using Fenlalio.CommonLibrary.Services.Contracts.Queries;
using Fenlalio.CommonLibrary.Services.Contracts.ItemEditor;
using Fenlalio.CommonLibrary.Services.Contracts.Sentences.SentenceValues;
using Fenlalio.CommonLibrary.Services.Contracts.ExceptionDetails;
using Fenlalio.CommonLibrary.Services.Contracts.FileUpload;
using Fenlalio.CommonLibrary.Services.Contracts.BILib;
using Fenlalio.CommonLibrary.Services.Contracts.CommunicationEngines.Configuration;
using Fenlalio.CommonLibrary.Services.Contracts.Google;
using Fenlalio.CommonLibrary.Services.Contracts.CommunicationEngines;
using AlneDex.Mvc.Marketplace.FunctionManagement.Helpers;
using AlneDex.Mvc.Marketplace.Common.Helpers;
using AlneDex.Services.Marketplace.Contracts.Common;
using Fenlalio.ReferenceData.Services.Contracts.ReferenceData;
using Fenlalio.ReferenceData.Services.Contracts.Finance;
using Fenlalio.ReferenceData.Services.Contracts.Geography;
using Fenlalio.ReferenceData.Services.Contracts.Messaging;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Models.ViewData;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Helpers.JSON;
using static Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Configuration.CommonLibrarySentences;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
    public abstract partial class MathFunctionManagementControllerGenerated : EvaluationManagementManagementControllerBase<AlneDex.EvaluationManagement.Mvc.Evaluation.Models.MathFunctionManagementModel>
    {
        #region ViewModel Action Methods
        #region Actions associated with ViewModel View


        /// <summary>
        /// Arguments arrive by GET or POST. Each nullable parameter is kept as it comes, so an
        /// absent value becomes null in its field and is copied as null into the Model.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult AdvancedSearchAjax(AlneDex.EvaluationManagement.Mvc.Evaluation.Models.MathFunctionManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, AlneDex.Services.Marketplace.Contracts.TenderingSupport.MathFunctionSearchOrderParamDataContract? orderParam, bool? searchExecuted, string label, TemplateSharingTypeDataContract? templateSharingType)
        {
            // The fields must be set before either branch below.
            // ProcessAdvancedSearchAjaxBoundArguments reads the fields rather than the parameters,
            // both when called directly and when handed to InitializeModel as a callback.
            _currentPerspective = perspective;
            _advancedSearchAjaxAllWords2Search = allWords2Search;
            _advancedSearchAjaxPageNumber = pageNumber;
            _advancedSearchAjaxStartIdx = startIdx;
            _advancedSearchAjaxEndIdx = endIdx;
            _advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
            _advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            _advancedSearchAjaxOrderParam = orderParam;
            _advancedSearchAjaxSearchExecuted = searchExecuted;
            _advancedSearchAjaxLabel = label;
            _advancedSearchAjaxTemplateSharingType = templateSharingType;

            // With storage enabled, the arguments are copied into the existing Model at once and
            // the context URL is updated. The copy dereferences Model, so a Model must already
            // exist on this path.
            if (ModelStorageEnabled)
            {
                ProcessAdvancedSearchAjaxBoundArguments();
                UpdateCurrentContextUrl();
            }

            // Without storage, a Model is built only when none exists, and the callback applies
            // the arguments during that build. If storage is off and a Model already exists,
            // neither branch copies the arguments here.
            if (!ModelStorageEnabled && Model == null)
            {
                if (_currentPerspective == null)
                {
                    _currentPerspective = perspective;
                }
                InitializeModel(false, ProcessAdvancedSearchAjaxBoundArguments);

                // The page name is set only on a freshly built Model, from the screen label looked
                // up by ScreenCode.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Math Function Management"));
            }

            // Stays empty unless a branch below replaces it. An AJAX request that fails a check
            // therefore gets an empty response, with only the queued message.
            ActionResult r = new EmptyResult();

            // The credit check uses a key without the screen prefix, but the view credit below
            // prepends ScreenCode. For example, screen code S gives the key
            // "S.MathFunctionManagement.AdvancedSearchAjax".
            if (HasCreditsToPerformAction("MathFunctionManagement.AdvancedSearchAjax"))
            {
                if (ExecuteBeforeActionMetaAction("AdvancedSearchAjax"))
                {
                    r = AdvancedSearchAjaxInternal();
                    // The after hook runs whenever the internal action has returned, whether or
                    // not it succeeded. Only the crediting below depends on IsActionSuccesful.
                    ExecuteAfterActionMetaAction("AdvancedSearchAjax");

                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".MathFunctionManagement.AdvancedSearchAjax", "MathFunctionManagement", "EvaluationManagement");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("AdvancedSearchAjax");
                    // For a non-AJAX request the page elements are rebuilt and the full view is
                    // rendered, so the queued message shows on the page.
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        r = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Same fallback as a failed hook: the message is queued first, and the full view
                // is rendered only for non-AJAX requests.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    r = View(ViewName, Model);
                }
            }

            return r;
        }
        /// <summary>
        /// Passes the Default perspective and null for every other argument. Once applied, all
        /// bound criteria and paging fields in the Model are set to null.
        /// </summary>
        public ActionResult AdvancedSearchAjax()
        {
            return AdvancedSearchAjax(AlneDex.EvaluationManagement.Mvc.Evaluation.Models.MathFunctionManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null);
        }

        /// <summary>
        /// Splits the stored arguments between search-criteria properties and screen-state
        /// properties of the Model. Because the method is virtual, a derived class can replace or
        /// extend this mapping.
        /// </summary>
        protected virtual void ProcessAdvancedSearchAjaxBoundArguments()
        {
            // SearchCriteria.Value must be non-null here, since every criteria assignment goes
            // through it.
            Model.SearchCriteria.Value.AllWords2Search.Value = _advancedSearchAjaxAllWords2Search;
            Model.PageNumber.Value = _advancedSearchAjaxPageNumber;
            Model.SearchCriteria.Value.StartIdx.Value = _advancedSearchAjaxStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = _advancedSearchAjaxEndIdx;
            Model.CurrentPagingStyle.Value = _advancedSearchAjaxCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = _advancedSearchAjaxDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value = _advancedSearchAjaxOrderParam;
            Model.SearchExecuted.Value = _advancedSearchAjaxSearchExecuted;
            Model.SearchCriteria.Value.Label.Value = _advancedSearchAjaxLabel;
            Model.SearchCriteria.Value.TemplateSharingType.Value = _advancedSearchAjaxTemplateSharingType;
        }


        /// <summary>
        /// Follows the same pipeline as AdvancedSearchAjax, with "Folder" as the credit and hook
        /// key and FolderInternal as the work step.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult Folder(AlneDex.EvaluationManagement.Mvc.Evaluation.Models.MathFunctionManagementPerspectiveEnum? perspective, string folderName, string folderCode)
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
                if (_currentPerspective == null)
                {
                    _currentPerspective = perspective;
                }
                InitializeModel(false, ProcessFolderBoundArguments);

                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Math Function Management"));
            }

            ActionResult r = new EmptyResult();

            if (HasCreditsToPerformAction("MathFunctionManagement.Folder"))
            {
                if (ExecuteBeforeActionMetaAction("Folder"))
                {
                    r = FolderInternal();
                    ExecuteAfterActionMetaAction("Folder");

                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".MathFunctionManagement.Folder", "MathFunctionManagement", "EvaluationManagement");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Folder");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        r = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    r = View(ViewName, Model);
                }
            }

            return r;
        }
        /// <summary>
        /// Passes the Default perspective with a null folder name and code.
        /// </summary>
        public ActionResult Folder()
        {
            return Folder(AlneDex.EvaluationManagement.Mvc.Evaluation.Models.MathFunctionManagementPerspectiveEnum.Default, null, null);
        }

        /// <summary>
        /// Empty in this class. As a virtual hook, an override can map the folder name and code,
        /// which otherwise stay only in their fields.
        /// </summary>
        protected virtual void ProcessFolderBoundArguments()
        {
        }


        /// <summary>
        /// Follows the same pipeline again, with "DeleteFolder" as the credit and hook key and
        /// DeleteFolderInternal as the work step.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult DeleteFolder(AlneDex.EvaluationManagement.Mvc.Evaluation.Models.MathFunctionManagementPerspectiveEnum? perspective, string folderName, string folderCode)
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
                if (_currentPerspective == null)
                {
                    _currentPerspective = perspective;
                }
                InitializeModel(false, ProcessDeleteFolderBoundArguments);

                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Math Function Management"));
            }

            ActionResult r = new EmptyResult();

            if (HasCreditsToPerformAction("MathFunctionManagement.DeleteFolder"))
            {
                if (ExecuteBeforeActionMetaAction("DeleteFolder"))
                {
                    r = DeleteFolderInternal();
                    ExecuteAfterActionMetaAction("DeleteFolder");

                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".MathFunctionManagement.DeleteFolder", "MathFunctionManagement", "EvaluationManagement");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("DeleteFolder");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        r = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    r = View(ViewName, Model);
                }
            }

            return r;
        }
        /// <summary>
        /// Passes the Default perspective with a null folder name and code.
        /// </summary>
        public ActionResult DeleteFolder()
        {
            return DeleteFolder(AlneDex.EvaluationManagement.Mvc.Evaluation.Models.MathFunctionManagementPerspectiveEnum.Default, null, null);
        }

        /// <summary>
        /// Empty virtual hook, like ProcessFolderBoundArguments.
        /// </summary>
        protected virtual void ProcessDeleteFolderBoundArguments()
        {
        }



        #endregion // Actions associated with ViewModel View

        #endregion // ViewModel Action Methods
        #region ViewModel Action Methods Implementation

        /// <summary>
        /// Renders the full page: initialises the model, builds the elements and cleans the title
        /// fields, then returns the view named by ViewName.
        /// </summary>
        protected virtual ActionResult IndexInternal()
        {
            InitModel();
            InitializeElements();

            CleanUpTitleFields();

            return View(ViewName, Model);
        }

        /// <summary>
        /// Hides the advanced parameters and restarts paging at the first page before validating.
        /// Even a rejected search therefore leaves the Model on page 0.
        /// </summary>
        protected virtual ActionResult QuickSearchAjaxInternal()
        {
            Model.DisplayAdvancedParams.Value = false;
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            // The first page covers rows 1 to DefaultGridPageSize; a setting of 25 gives
            // StartIndex 1 and EndIndex 25. int.Parse throws if the setting is absent or not an
            // integer.
            Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);


            // On validation failure, the error text is formatted with
            // CommonSettings.SimpleSearchMinCharacters, and nothing is searched, refreshed or
            // written.
            if (!ValidateSearchModel())
            {
                AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error, string.Format(CommonMessages.SimpleSearchMinCharacters.Value, Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters));

                return new EmptyResult();
            }

            PerformSearch(false);

            InitializeFieldsPartial();
            // The grid is refreshed at page 0 after the search, matching the PageNumber reset
            // above.
            RefreshMatchingResultsGrid(0);

            // Only one title is shown at a time: the advanced title is blanked here, and the quick
            // title gets the search words appended.
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
            // Appends to the current title text. For example, "Search results" with the words sin
            // becomes "Search results 'sin' (".
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text.Value + " '" + Model.SearchCriteria.Value.AllWords2Search.Value + "' (");

            // The widget update and the fields write come last, after both titles have been set.
            UpdateSearchWidget();

            WriteFieldsPartial();

            return new EmptyResult();
        }

        /// <summary>
        /// Follows the same flow as quick search, but sets the advanced flag and blanks the quick
        /// title instead of building it.
        /// </summary>
        protected virtual ActionResult AdvancedSearchAjaxInternal()
        {
            Model.DisplayAdvancedParams.Value = true;
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);


            if (!ValidateSearchModel())
            {
                AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error, string.Format(CommonMessages.SimpleSearchMinCharacters.Value, Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters));

                return new EmptyResult();
            }

            PerformSearch(false);

            InitializeFieldsPartial();
            RefreshMatchingResultsGrid(0);

            // The advanced title is left as it is; only the quick-search title is cleared.
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();

            UpdateSearchWidget();

            WriteFieldsPartial();

            return new EmptyResult();
        }

        protected virtual ActionResult ToggleAdvancedSearchInternal()
        {
            // Flips the flag. A null value is treated as false, so the .Value.Value read below
            // always finds a value.
            Model.DisplayAdvancedParams.Value = !(Model.DisplayAdvancedParams.Value ?? false);
            // The widget element is rebuilt before its ShowAdvancedSearch flag is set, and is then
            // written back.
            InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
            WriteSearchWidget();

            return new EmptyResult();
        }


        /// <summary>
        /// Switches the paging style between 0 and 1: 0 becomes 1, while null, 1 or any other value
        /// becomes 0.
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

            // PageNumber was just set to 0, so this read gives 0 and the grid restarts at the
            // first page under the new style.
            RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);

            return new EmptyResult();
        }


        protected virtual ActionResult ResetSearchAjaxInternal()
        {
            // A fresh criteria model replaces the old one when none exists or whenever storage is
            // enabled. Otherwise the existing object is kept, and ResetManagement works from it.
            if (Model.SearchCriteria.Value == null || ModelStorageEnabled)
            {
                Model.SearchCriteria.Value = new AlneDex.Mvc.Marketplace.TenderingSupport.Models.MathFunctionSearchQueryParametersModel();
            }

            ResetManagement(false);

            return new EmptyResult();
        }


        #endregion // ViewModel Action Methods Implementation
    }
}
