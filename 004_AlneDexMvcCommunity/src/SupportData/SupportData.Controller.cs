/*
 * Drives a support-data management screen: it runs quick and advanced searches, toggles the
 * advanced search panel and the grid paging style, resets the search, and handles the Folder and
 * DeleteFolder actions. The Folder and DeleteFolder actions store their route arguments in fields.
 * When model storage is enabled they apply those arguments to the Model. They then check credits
 * and a before-action hook before calling an overridable Internal method. The search Internal
 * methods reset paging, validate, search, refresh the grid and write partial output, then return
 * an EmptyResult. The Model and the underscore-prefixed element and argument fields are the state
 * these methods share.
 */
using Newtonsoft.Json;
using AlneDex.Archive.Client;
using AlneDex.Archive.Services.Contracts.Metadata;
using AlneDex.CommonBusiness.Business;
using AlneDex.CommonBusiness.Common;
using AlneDex.CommonBusiness.Mvc.Business;
using AlneDex.CommonBusiness.Services.Contracts.Model;
using AlneDex.HtmlBlockManagement.Common;
using AlneDex.HtmlBlockManagement.Services.Contracts;
using AlneDex.Mvc.Community.SupportData.Areas.Views.SupportData;
using AlneDex.Mvc.Community.SupportData.Controllers;
using AlneDex.Mvc.Community.SupportData.Models;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Metadata;
using AlneDex.Services.Community.Contracts.Model;
using AlneDex.Services.Community.Contracts.SupportData;
using StarterSTSLib.Model;
using System;
using System.ComponentModel;
using System.Configuration;
using System.Security.Principal;
using System.Web;
using System.Web.Configuration;
using System.Web.Mvc;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Audit;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DataContracts;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Fields;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Model;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.HTML;
using Fenlalio.CommonLibrary.MvcLib.HTML.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Sections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.TableForms;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.TableForms.Contracts;
using Fenlalio.CommonLibrary.MvcModels;
using Fenlalio.CommonLibrary.Security.Authorization.DataContracts;
using Fenlalio.CommonLibrary.Security.Authorization.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Client;
using Fenlalio.CommonLibrary.Workflows.Services.Contracts;
using Fenlalio.ReferenceData.Common;
using Fenlalio.ReferenceData.Mvc.Business;
using Fenlalio.ReferenceData.Mvc.Metadata;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts.Dependancy;
using Fenlalio.Translator.Common;
using Fenlalio.Translator.Mvc.Business;
using Fenlalio.Translator.Services.Contracts.DataContracts;

namespace AlneDex.Mvc.Community.SupportData
{
    #region Controllers
    namespace Controllers.Generated
    {
        ///This is the generated version of the controller. Do not modify this file, 
        ///since it will be regenerated everytime changes are made in the order screen.
        public abstract partial class SupportDataManagementControllerGenerated : CommunityManagementControllerBase<SupportDataManagementModel>
        {
            #region Bound Params Processing Methods

            /// <summary>
            /// Copies each _advancedSearchAjax field into the Model or into
            /// Model.SearchCriteria.Value, which must already be non-null, because every criteria
            /// assignment dereferences it. Note that the start and end indexes land on
            /// SearchCriteria.StartIdx and EndIdx, not on the Model.StartIndex and EndIndex that
            /// AdvancedSearchAjaxInternal sets.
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
                Model.SearchCriteria.Value.UniqueIdentifier.Value = _advancedSearchAjaxUniqueIdentifier;
                Model.SearchCriteria.Value.Description.Value = _advancedSearchAjaxDescription;
                Model.SearchCriteria.Value.AccessType.Value = _advancedSearchAjaxAccessType;
                Model.SearchCriteria.Value.Type.Value = _advancedSearchAjaxType;
            }

            /// <summary>
            /// The result stays an EmptyResult unless FolderInternal runs. When the credit check or
            /// the before-action hook fails, an Ajax request gets only a panel message, while a
            /// normal request gets the full view re-rendered after InitializeElements.
            /// </summary>
            [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
            public ActionResult Folder(Nullable<SupportDataManagementPerspectiveEnum> perspective, String folderName, String folderCode)
            {
                ActionResult _result = new EmptyResult();
                // These fields carry the request arguments to ProcessFolderBoundArguments and
                // FolderInternal, so they must be set before either runs.
                _currentPerspective = perspective;
                _folderFolderName = folderName;
                _folderFolderCode = folderCode;
                // The bound arguments are applied and the context URL updated only when model
                // storage is enabled. Otherwise FolderInternal sees only the raw fields.
                if (ModelStorageEnabled)
                {
                    ProcessFolderBoundArguments();
                    UpdateCurrentContextUrl();
                }
                // The credit check uses the unprefixed key, while the credit charge below prefixes
                // ScreenCode.
                if (!HasCreditsToPerformAction("SupportDataManagement.Folder"))
                {
                    AddCreditsInsufficientMessage();

                    // Ajax requests fall through to the final return and receive the empty result
                    // with the queued message.
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        return View(ViewName, Model);
                    }
                }
                else
                {
                    // When the before-action hook returns false, neither FolderInternal nor the
                    // after-action hook runs.
                    if (ExecuteBeforeActionMetaAction("Folder"))
                    {
                        _result = FolderInternal();
                        ExecuteAfterActionMetaAction("Folder");
                        // Credits are charged only after a successful action. For example, if
                        // ScreenCode is "S", the charged key is "S.SupportDataManagement.Folder".
                        if (IsActionSuccesful())
                        {
                            CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SupportDataManagement.Folder", "SupportDataManagement", "Community");
                        }
                    }
                    else
                    {
                        AddExecuteBeforeActionFailedMessage("Folder");

                        if (!Request.IsAjaxRequest())
                        {
                            InitializeElements();
                            return View(ViewName, Model);
                        }
                    }

                }
                return _result;
            }

            /// <summary>
            /// This parameterless overload forwards the Default perspective with null folder name
            /// and code.
            /// </summary>
            public ActionResult Folder()
            {
                return Folder(SupportDataManagementPerspectiveEnum.Default, null, null);
            }

            /// <summary>
            /// This empty hook is the point where a derived controller can map the folder fields
            /// into the Model.
            /// </summary>
            protected virtual void ProcessFolderBoundArguments()
            {
            }

            /// <summary>
            /// Follows the same credit, hook and rendering sequence as Folder, but uses its own
            /// fields, DeleteFolderInternal and the DeleteFolder credit keys.
            /// </summary>
            [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
            public ActionResult DeleteFolder(Nullable<SupportDataManagementPerspectiveEnum> perspective, String folderName, String folderCode)
            {
                ActionResult _result = new EmptyResult();
                _currentPerspective = perspective;
                _deleteFolderFolderName = folderName;
                _deleteFolderFolderCode = folderCode;
                if (ModelStorageEnabled)
                {
                    ProcessDeleteFolderBoundArguments();
                    UpdateCurrentContextUrl();
                }
                if (!HasCreditsToPerformAction("SupportDataManagement.DeleteFolder"))
                {
                    AddCreditsInsufficientMessage();

                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        return View(ViewName, Model);
                    }
                }
                else
                {
                    if (ExecuteBeforeActionMetaAction("DeleteFolder"))
                    {
                        _result = DeleteFolderInternal();
                        ExecuteAfterActionMetaAction("DeleteFolder");
                        if (IsActionSuccesful())
                        {
                            CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SupportDataManagement.DeleteFolder", "SupportDataManagement", "Community");
                        }
                    }
                    else
                    {
                        AddExecuteBeforeActionFailedMessage("DeleteFolder");

                        if (!Request.IsAjaxRequest())
                        {
                            InitializeElements();
                            return View(ViewName, Model);
                        }
                    }

                }
                return _result;
            }

            public ActionResult DeleteFolder()
            {
                return DeleteFolder(SupportDataManagementPerspectiveEnum.Default, null, null);
            }

            /// <summary>
            /// This is an empty override point, called only when model storage is enabled.
            /// </summary>
            protected virtual void ProcessDeleteFolderBoundArguments()
            {
            }

            #endregion Bound Params Processing Methods

            #region Internal Methods i.e. __INTERNAL__
            /// <summary>
            /// InitModel must come first, because InitializeElements builds the view elements from
            /// the model before the title fields are cleaned and the full view is returned.
            /// </summary>
            protected virtual ActionResult IndexInternal()
            {
                InitModel();
                InitializeElements();
                CleanUpTitleFields();
                return View(ViewName, Model);
            }

            /// <summary>
            /// Starts from the first page with the advanced parameters hidden. EndIndex comes from
            /// the DefaultGridPageSize app setting, so a value of "20" gives rows 1 to 20. If the
            /// setting is missing or not numeric, Int32.Parse throws before any search runs.
            /// </summary>
            protected virtual ActionResult QuickSearchAjaxInternal()
            {
                Model.DisplayAdvancedParams.Value = false;
                Model.PageNumber.Value = 0;
                Model.StartIndex.Value = 1;
                Model.EndIndex.Value = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
                // If validation fails, no search is run. Instead a warning with the configured
                // minimum character count is queued, and an empty result is returned.
                if (!ValidateSearchModel())
                {
                    AddMessageToPanel(MessageType.Warning, String.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
                    return new EmptyResult();
                }
                PerformSearch(false);
                InitializeFieldsPartial();
                // The grid is refreshed at page 0, which matches the PageNumber reset above.
                RefreshMatchingResultsGrid(0);

                // The advanced title is blanked so that only the quick-search title shows. That
                // title is then extended from its current text, so a title of "Results" with
                // search words abc becomes "Results 'abc' (".
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text.Value + " '" + Model.SearchCriteria.Value.AllWords2Search.Value + "' (");
                UpdateSearchWidget();
                WriteFieldsPartial();
                return new EmptyResult();
            }

            /// <summary>
            /// Same flow as the quick search, but it shows the advanced parameters and blanks the
            /// quick-search title instead of annotating it.
            /// </summary>
            protected virtual ActionResult AdvancedSearchAjaxInternal()
            {
                Model.DisplayAdvancedParams.Value = true;
                Model.PageNumber.Value = 0;
                Model.StartIndex.Value = 1;
                Model.EndIndex.Value = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
                if (!ValidateSearchModel())
                {
                    AddMessageToPanel(MessageType.Warning, String.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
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
            /// Flips the advanced-panel flag and rebuilds only the search widget. The flag must be
            /// non-null here: a null stays null under negation, and reading Value.Value then
            /// throws.
            /// </summary>
            protected virtual ActionResult ToggleAdvancedSearchInternal()
            {
                Model.DisplayAdvancedParams.Value = !Model.DisplayAdvancedParams.Value;
                InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
                WriteSearchWidget();
                return new EmptyResult();
            }

            /// <summary>
            /// Switches between two paging styles and always returns to page 0 first.
            /// </summary>
            protected virtual ActionResult ChangePagingStyleInternal()
            {
                Model.PageNumber.Value = 0;
                // Only an exact 0 becomes 1. A current value of 1, null or any other number
                // becomes 0.
                if (Model.CurrentPagingStyle.Value == 0 && Model.CurrentPagingStyle.Value != null)
                {
                    Model.CurrentPagingStyle.Value = 1;
                }
                else
                {
                    Model.CurrentPagingStyle.Value = 0;
                }
                // PageNumber was just set to 0, so Value.Value cannot be null here.
                RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);
                return new EmptyResult();
            }

            protected virtual ActionResult ResetSearchAjaxInternal()
            {
                // When model storage is enabled, the criteria are always replaced with a fresh
                // instance. Otherwise an existing criteria object is kept, and a new one is
                // created only when it is null.
                if (Model.SearchCriteria.Value == null || ModelStorageEnabled)
                {
                    Model.SearchCriteria.Value = new SupportDataSearchQueryParametersModel();
                }
                // ResetManagement(false) runs after the criteria are guaranteed non-null.
                ResetManagement(false);
                return new EmptyResult();
            }

            #endregion Internal Methods i.e. __INTERNAL__
        }
        #endregion Controllers
    }
}
