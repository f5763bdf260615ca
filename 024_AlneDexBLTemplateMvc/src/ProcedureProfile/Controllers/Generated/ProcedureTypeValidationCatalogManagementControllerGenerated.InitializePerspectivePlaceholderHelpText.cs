/*
 * Serves a management screen for procedure type validation catalogs. The Index actions take
 * perspective, search and paging arguments from the query string, build or reuse the screen model,
 * and render its view. PrintPDF applies posted form data to the model and renders the same view.
 * Both actions go through the same gate: a credit check, a before-action hook, the action's
 * internal method, an after-action hook, and a credit charge that runs only if the action
 * succeeded. When model storage is enabled, Index builds the model in a fixed order, because the
 * default values read objects that an earlier step creates.
 */
using System;
using System.Configuration;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.Mvc;
using System.Web.Script.Serialization;
using System.Xml.Serialization;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Resource;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.DocumentsManager;
using AlneDex.ReferenceData.Mvc.Client;
using Fenlalio.CommonLibrary.MvcBase;
using AlneDex.Archive.Client;
using Fenlalio.BI.MvcLib;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.Generated;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    public abstract partial class ProcedureTypeValidationCatalogManagementControllerGenerated : BusinessLineManagementControllerBase<global::AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureTypeValidationCatalogManagementModel>
    {
        #region HTML CONTROL PLACE-HOLDERS INITIALIZATION

        /// <summary>
        /// Returns help text for a placeholder key, chosen by the model's current perspective. Only
        /// the key "GridTitle" under the four listed perspectives gets a non-null wrapper. Any
        /// other key, the Default perspective, or an unlisted enum value returns null, so callers
        /// must handle a null result.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            // Starts as null so that every path that matches no case falls through to return null.
            IValueWrapper<string> result = null;
            // Reads Model.CurrentPerspective, so Model must already exist when this runs, or the
            // access throws.
            switch (Model.CurrentPerspective)
            {
                case ProcedureTypeValidationCatalogManagementPerspectiveEnum.LastModifiedProcedureTypeValidationCatalogs:
                    if (key == "GridTitle")
                    {
                        result = new StringValueWrapper("");
                    }
                    break;
                case ProcedureTypeValidationCatalogManagementPerspectiveEnum.AllProcedureTypeValidationCatalogs:
                    if (key == "GridTitle")
                    {
                        result = new StringValueWrapper("");
                    }
                    break;
                case ProcedureTypeValidationCatalogManagementPerspectiveEnum.Active:
                    if (key == "GridTitle")
                    {
                        result = new StringValueWrapper("");
                    }
                    break;
                case ProcedureTypeValidationCatalogManagementPerspectiveEnum.Draft:
                    if (key == "GridTitle")
                    {
                        result = new StringValueWrapper("");
                    }
                    break;
                // Default is handled like any unlisted value: result stays null even for
                // "GridTitle".
                case ProcedureTypeValidationCatalogManagementPerspectiveEnum.Default:
                    break;
                default:
                    break;
            }
            return result;
        }

        /// <summary>
        /// Works like the help-text method, with the same cases and key. For example, under the
        /// Draft perspective the key "GridTitle" gets a wrapper, while "Other" returns null.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> result = null;
            switch (Model.CurrentPerspective)
            {
                case ProcedureTypeValidationCatalogManagementPerspectiveEnum.LastModifiedProcedureTypeValidationCatalogs:
                    if (key == "GridTitle")
                    {
                        result = new StringValueWrapper("");
                    }
                    break;
                case ProcedureTypeValidationCatalogManagementPerspectiveEnum.AllProcedureTypeValidationCatalogs:
                    if (key == "GridTitle")
                    {
                        result = new StringValueWrapper("");
                    }
                    break;
                case ProcedureTypeValidationCatalogManagementPerspectiveEnum.Active:
                    if (key == "GridTitle")
                    {
                        result = new StringValueWrapper("");
                    }
                    break;
                case ProcedureTypeValidationCatalogManagementPerspectiveEnum.Draft:
                    if (key == "GridTitle")
                    {
                        result = new StringValueWrapper("");
                    }
                    break;
                case ProcedureTypeValidationCatalogManagementPerspectiveEnum.Default:
                    break;
                default:
                    break;
            }
            return result;
        }

        //CHANGES HERE MAY BE OVERWRITTEN! WARNING!
        /// <summary>
        /// Class dependent reset of model elements.
        /// </summary>
        protected virtual void CleanElements()
        {
            // Sets each field that holds one of the page's element objects to null. After this
            // call, all of the listed fields are null until something assigns them again. The
            // order of the assignments does not matter, since none reads another.
            _frmMainForm = null;
            _tblMainTable = null;
            _tblMainTableTrRowTop = null;
            _tblMainTableTrRowTopTdCell1 = null;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders = null;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton = null;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = null;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = null;
            _tblMainTableTrRowMiddle = null;
            _tblMainTableTrRowMiddleTdCell1 = null;
            _tblMainTableTrRowMiddleTdCell1TblForm = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = null;
            _txtAllWords2Search = null;
            _txtAllWords2SearchAdvanced = null;
            _txtName = null;
            _selState = null;
            _txtCatalogVersion = null;
            _dtmbCreateDateFrom = null;
            _dtmbCreateDateTo = null;
            _btnGoButton = null;
            _btnSearchButton = null;
            _lnkCollapseFields = null;
            _lnkAdvancedSearch = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = null;
            _tblMainTableTrRowBottom = null;
            _tblMainTableTrRowBottomTdCell1 = null;
            _tblMainTableTrRowBottomTdCell1TblForm = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxes = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions = null;
            _lnkCreateBoxLink = null;
            _lnkActivateBoxLink = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = null;
            _lnkLastModifiedProcedureTypeValidationCatalogsPerspectiveBoxLink = null;
            _lnkAllProcedureTypeValidationCatalogsPerspectiveBoxLink = null;
            _lnkActivePerspectiveBoxLink = null;
            _lnkDraftPerspectiveBoxLink = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = null;
        }

        #endregion HTML CONTROL PLACE-HOLDERS INITIALIZATION

        /// <summary>
        /// Method sets model attributes default values if this values are not set.
        /// Method is called on first model creation.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            // Every default below applies only when the value has not been set yet. Values already
            // written, such as those from the bound Index arguments, are kept.
            if (!Model.CustomSearchMode.HasValue)
            {
                Model.CustomSearchMode.Value = false;
            }
            if (!Model.CurrentPagingStyle.HasValue)
            {
                Model.CurrentPagingStyle.Value = 0;
            }
            if (!Model.SearchExecuted.HasValue)
            {
                Model.SearchExecuted.Value = false;
            }
            if (!Model.DisplayAdvancedParams.HasValue)
            {
                Model.DisplayAdvancedParams.Value = false;
            }
            if (!Model.StartIndex.HasValue)
            {
                // The paging window starts at 1, while PageNumber below starts at 0.
                Model.StartIndex.Value = 1;
            }
            if (!Model.EndIndex.HasValue)
            {
                // The "DefaultGridPageSize" app setting must be present and hold an integer. A
                // missing key gives Parse a null and it throws, and a non-numeric value throws a
                // FormatException. With the setting "20", the first window is StartIndex 1 to
                // EndIndex 20.
                Model.EndIndex.Value = global::System.Int32.Parse(global::System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
            if (!Model.PageNumber.HasValue)
            {
                Model.PageNumber.Value = 0;
            }
            // Needs SearchCriteria.Value to be non-null. InitializeModelAttributes creates it, and
            // Index calls that method before this one. The perspective's enum name is passed as
            // text; for example, Active passes "Active".
            if (!Model.SearchCriteria.Value.OrderParam.HasValue)
            {
                Model.SearchCriteria.Value.OrderParam.Value = GetDefaultSearchOrderByFolder(Model.CurrentPerspective.ToString());
            }
        }

        /// <summary>
        /// Method is used to initialize some controller model attributes values.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            // Replaces any existing search criteria with a new, empty parameters object, so a call
            // after arguments were applied would discard them.
            Model.SearchCriteria.Value = new AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureTypeValidationCatalogIndexedSearchQueryParametersModel();

            Model.CustomQueryResult.Value = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<global::Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNode>();
            // The child collection is initialized right after the tree root is created, so later
            // code can add result rows without checking for null.
            Model.CustomQueryResult.Value.InitializeChildNodes();

            Model.CustomQueryColumns.Value = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<global::Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNode>();
            // Column definitions get their own tree, set up the same way as the result tree.
            Model.CustomQueryColumns.Value.InitializeChildNodes();

        }

        /// <summary>
        /// Posted action that refreshes the model from the form and then runs the shared credit and
        /// hook gate, with PrintPDFInternal producing the result.
        /// </summary>
        public ActionResult PrintPDF(FormCollection frmData)
        {
            //CHANGES HERE MAY BE OVERWRITTEN! WARNING!
            if (!ModelStorageEnabled && Model == null)
            {
                InitializeModel();
            }
            UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();

            // Stays EmptyResult on the failure paths when the request is an Ajax request, so Ajax
            // callers get no view.
            ActionResult result = new EmptyResult();
            // The credit check comes first; neither hook runs when credits are insufficient.
            if (HasCreditsToPerformAction("ProcedureTypeValidationCatalogManagement.PrintPDF"))
            {
                //IF BEFORE CODE RESULT IS SUCCESFUL, WE XECUTE MAIN ACTION CODE
                if (ExecuteBeforeActionMetaAction("PrintPDF"))
                {
                    result = PrintPDFInternal(frmData);

                    // The after-action hook runs whether or not the internal action succeeded. The
                    // success check below only decides whether credits are charged.
                    ExecuteAfterActionMetaAction("PrintPDF");
                    if (IsActionSuccesful())
                    {
                        // The charge key is ScreenCode followed by
                        // ".ProcedureTypeValidationCatalogManagement.PrintPDF", so the same action
                        // is charged separately per screen code.
                        global::Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureTypeValidationCatalogManagement.PrintPDF", "ProcedureTypeValidationCatalogManagement", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("PrintPDF");

                    // Full requests get the view re-rendered with the failure message.
                    // InitializeElements runs first so the view has its elements.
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
        /// Virtual hook holding the action's main work. Here it initializes the elements and
        /// renders the screen's standard view with the current model, and a derived controller can
        /// replace it.
        /// </summary>
        protected virtual ActionResult PrintPDFInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(ViewName, Model);
        }

        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
            //CHANGES HERE MAY BE OVERWRITTEN! WARNING!
        }

        #region FORM ELEMENTS UPDATE
        private void MainFormUpdateReferenceDataVersionNorm()
        {
            //CHANGES HERE MAY BE OVERWRITTEN! WARNING!
        }

		private void MainFormExtensibleAttributesUpdate()
        {
            //CHANGES HERE MAY BE OVERWRITTEN! WARNING!
        }
        #endregion
        /// <summary>
        /// Builds a model for the Index init action, using the _currentPerspective field. That
        /// field is null until an Index call assigns it.
        /// </summary>
        protected override  global::AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureTypeValidationCatalogManagementModel CreateModel()
        {
            return new global::AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureTypeValidationCatalogManagementModel(ProcedureTypeValidationCatalogManagementInitActionEnum.Index, _currentPerspective);
        }

        #region CONTROLLER ACTIONS

        /// <summary>
        /// Main entry point for the screen. The bound arguments are stored in fields first so that
        /// ProcessIndexBoundArguments can run after the model exists. Two parameters are dates
        /// passed as strings, and are parsed here.
        /// </summary>
        [HttpGet]
        public ActionResult Index(global::AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureTypeValidationCatalogManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx , int? currentPagingStyle, bool? displayAdvancedParams, AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureTypeValidationCatalogIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string name, Nullable<AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureProfileCatalogStateDataContract> state, int? catalogVersion, string createDateFrom, string createDateTo)
        {
            _currentPerspective = perspective;
            _indexAllWords2Search = allWords2Search;
            _indexPageNumber = pageNumber;
            _indexStartIdx = startIdx;
            _indexEndIdx = endIdx;
            _indexCurrentPagingStyle = currentPagingStyle;
            _indexDisplayAdvancedParams = displayAdvancedParams;
            _indexOrderParam = orderParam;
            _indexSearchExecuted = searchExecuted;
            _indexName = name;
            _indexState = state;
            _indexCatalogVersion = catalogVersion;
            // TryParse uses the current culture. An unparsable or null value, such as "abc",
            // leaves the date filter null instead of failing the request.
            DateTime tmpCreateDateFrom = new DateTime();
            if (DateTime.TryParse(createDateFrom, out tmpCreateDateFrom))
            {
                _indexCreateDateFrom = tmpCreateDateFrom;
            }
            else
            {
                _indexCreateDateFrom = null;
            }
            DateTime tmpCreateDateTo = new DateTime();
            if (DateTime.TryParse(createDateTo, out tmpCreateDateTo))
            {
                _indexCreateDateTo = tmpCreateDateTo;
            }
            else
            {
                _indexCreateDateTo = null;
            }
            // With model storage enabled, a fresh model is built on every Index call, even if one
            // already exists.
            if (ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                // A missing perspective falls back to LastModifiedProcedureTypeValidationCatalogs
                // here, but _currentPerspective itself stays null on this path.
                Model = new global::AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureTypeValidationCatalogManagementModel(ProcedureTypeValidationCatalogManagementInitActionEnum.Index, _currentPerspective.HasValue ? (global::AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureTypeValidationCatalogManagementPerspectiveEnum)_currentPerspective : global::AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureTypeValidationCatalogManagementPerspectiveEnum.LastModifiedProcedureTypeValidationCatalogs);
                AfterModelInstanciation();

                //CHANGES HERE MAY BE OVERWRITTEN! WARNING!
                InitializeModelAttributes();

                ProcessIndexBoundArguments();

                //CHANGES HERE MAY BE OVERWRITTEN! WARNING!
                SetModelDefaultValues();

                UpdateCurrentContextUrl();
            }

            // Without model storage, the model is built only when none exists yet; an existing
            // model is reused with its current values.
            if (!(ModelStorageEnabled) && Model == null)
            {
                // _currentPerspective is defaulted before InitializeModel because CreateModel
                // reads that field. For example, a null perspective becomes
                // LastModifiedProcedureTypeValidationCatalogs.
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = ProcedureTypeValidationCatalogManagementPerspectiveEnum.LastModifiedProcedureTypeValidationCatalogs;
                }

                //CHANGES HERE MAY BE OVERWRITTEN! WARNING!
                InitializeModel(true, ProcessIndexBoundArguments);

                // The page name is looked up as a screen label for ScreenCode, with the English
                // sentence given as the lookup value.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Procedure Profile Type Validation Catalog Management"));

            }

            // On the failure paths, Ajax requests keep this EmptyResult, while full requests get
            // the view with a message.
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("ProcedureTypeValidationCatalogManagement.Index"))
            {
                //IF BEFORE CODE RESULT IS SUCCESFUL, WE XECUTE MAIN ACTION CODE

                if (ExecuteBeforeActionMetaAction("Index"))
                {
                    // IndexInternal produces the result only after the before-action hook returns
                    // true.
                    result = IndexInternal();

                    ExecuteAfterActionMetaAction("Index");
                    if (IsActionSuccesful())
                    {
                        // Credits are charged only when IsActionSuccesful reports success after
                        // the after-action hook has run.
                        global::Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureTypeValidationCatalogManagement.Index", "ProcedureTypeValidationCatalogManagement", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Index");

                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                    
                        //CHANGES HERE MAY BE OVERWRITTEN! WARNING!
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
                
                    //CHANGES HERE MAY BE OVERWRITTEN! WARNING!
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        
        /// <summary>
        /// Parameterless overload: opens the LastModifiedProcedureTypeValidationCatalogs
        /// perspective with all other arguments null. Every search, paging and date value then
        /// comes from SetModelDefaultValues, or stays unset.
        /// </summary>
        public ActionResult Index()
        {
            return Index(global::AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureTypeValidationCatalogManagementPerspectiveEnum.LastModifiedProcedureTypeValidationCatalogs, null , null , null , null , null , null , null , null , null , null , null , null , null);
        }
        #endregion CONTROLLER ACTIONS

    }

}
