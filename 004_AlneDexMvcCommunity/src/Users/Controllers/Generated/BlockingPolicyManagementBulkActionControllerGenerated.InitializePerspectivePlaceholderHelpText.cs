/*
 * Supplies the controller logic for a bulk action screen over blocking policies, with Activate,
 * Deactivate and Default perspectives. The Activate GET action stores its query arguments in
 * fields and then builds the model. When model storage is on, it runs InitializeModelAttributes,
 * ProcessActivateBoundArguments and SetModelDefaultValues in that order, so the search criteria
 * object exists before it is filled and defaults only cover what binding left unset. Activate and
 * PrintPDF then share one pipeline: a credit check, a before meta action, the overridable internal
 * step, an after meta action and a credit charge on success, with a re-rendered view or an empty
 * result on failure.
 */
#region Using statements

using System;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Configuration;
using System.Security.Cryptography;

using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts.Common;
using Fenlalio.ReferenceData.Services.Contracts.ReferenceData;
using AlneDex.Services.Community.Contracts.Users;
using Fenlalio.CommonLibrary.Common;
using AlneDex.CommonBusiness.Services;
using Fenlalio.Translator.Services;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using AlneDex.CommonBusiness;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.Mvc.Community.Users.Controllers;
using AlneDex.Mvc.Community.Users.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Actions;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Commands;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;


using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.MetaModel;

using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.Receiver.Services.Contracts.Common;

#endregion

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    public abstract partial class BlockingPolicyManagementBulkActionControllerGenerated : CommunityManagementControllerBase<BlockingPolicyManagementBulkActionModel>
    {
        /// <summary>
        /// Looks up help text by placeholder key for the current perspective. Under Activate or
        /// Deactivate, the keys "Title" and "GridTitle" each return a new non-null wrapper. Any
        /// other key, the Default perspective or a perspective not listed falls through to null.
        /// Matching is exact and case-sensitive, so "title" also yields null. Being virtual, a
        /// derived controller can override it per key.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            switch (Model.CurrentPerspective)
            {
                case BlockingPolicyManagementBulkActionPerspectiveEnum.Activate:
                    if (key == "Title") return new StringValueWrapper("");
                    if (key == "GridTitle") return new StringValueWrapper("");
                    break;
                case BlockingPolicyManagementBulkActionPerspectiveEnum.Deactivate:
                    if (key == "Title") return new StringValueWrapper("");
                    if (key == "GridTitle") return new StringValueWrapper("");
                    break;
                case BlockingPolicyManagementBulkActionPerspectiveEnum.Default:
                    break;
            }

            return null;
        }

        /// <summary>
        /// Same lookup shape as the help text method, for tooltips: only "Title" and "GridTitle"
        /// under Activate or Deactivate return a wrapper, and every other combination returns null.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            switch (Model.CurrentPerspective)
            {
                case BlockingPolicyManagementBulkActionPerspectiveEnum.Activate:
                    if (key == "Title") return new StringValueWrapper("");
                    if (key == "GridTitle") return new StringValueWrapper("");
                    break;
                case BlockingPolicyManagementBulkActionPerspectiveEnum.Deactivate:
                    if (key == "Title") return new StringValueWrapper("");
                    if (key == "GridTitle") return new StringValueWrapper("");
                    break;
                case BlockingPolicyManagementBulkActionPerspectiveEnum.Default:
                    break;
            }

            return null;
        }

        /// <summary>
        /// Drops the references held in the element fields for the whole form layout: the main
        /// form, the top toolbar with its buttons, the middle table rows, the search widget and its
        /// inputs, the grid row and the bottom button bar. After this call each listed field is
        /// null until something assigns it again.
        /// </summary>
        protected virtual void CleanElements()
        {
            _frmMainForm = null;
            _tblMainTable = null;
            _tblMainTableTrRowTop = null;
            _tblMainTableTrRowTopTdCell1 = null;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders = null;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate = null;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate = null;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = null;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = null;

            _tblMainTableTrRowMiddle = null;
            _tblMainTableTrRowMiddleTdCell1 = null;
            _tblMainTableTrRowMiddleTdCell1TblForm = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = null;
            _txtAllWords2Search = null;
            _txtAllWords2SearchAdvanced = null;
            _txtPolicyName = null;
            _lkpCompany = null;
            _hdnCompanyHidden = null;
            _txtCompanyText = null;
            _btnCompanyButton = null;
            spnCompanyLookupSpanFriendlyId = null;
            _selState = null;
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
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = null;
            _tblMainTableTrRowBottom = null;
            _tblMainTableTrRowBottomTdCell1 = null;
            _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv = null;
            _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate = null;
            _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate = null;
            _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp = null;
            _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack = null;
        }

        /// <summary>
        /// Fills in only those model values that report no value, so anything already set, for
        /// example by ProcessActivateBoundArguments, is kept. SearchCriteria.Value must be non-null
        /// because the last check reaches into it, and InitializeModelAttributes provides that
        /// object.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            if (Model.CustomSearchMode.HasValue == false)
            {
                Model.CustomSearchMode.Value = false;
            }
            if (Model.CurrentPagingStyle.HasValue == false)
            {
                Model.CurrentPagingStyle.Value = 0;
            }
            if (Model.SearchExecuted.HasValue == false)
            {
                Model.SearchExecuted.Value = false;
            }
            if (Model.DisplayAdvancedParams.HasValue == false)
            {
                Model.DisplayAdvancedParams.Value = false;
            }
            // Paging starts at index 1 and the end index comes from configuration. For example,
            // with DefaultGridPageSize set to 20, a fresh model covers rows 1 through 20.
            if (Model.StartIndex.HasValue == false)
            {
                Model.StartIndex.Value = 1;
            }
            if (Model.EndIndex.HasValue == false)
            {
                // Int32.Parse throws if the DefaultGridPageSize setting is missing or not an
                // integer. In that case this method fails whenever EndIndex has no value.
                Model.EndIndex.Value = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
            if (Model.PageNumber.HasValue == false)
            {
                Model.PageNumber.Value = 0;
            }
            if (Model.SearchCriteria.Value.OrderParam.HasValue == false)
            {
                // With no order given, results sort by NameDesc.
                Model.SearchCriteria.Value.OrderParam.Value = BlockingPolicySearchOrderParamDataContract.NameDesc;
            }
        }

        /// <summary>
        /// Replaces the search criteria and the custom query result, column and selected-policy
        /// collections with new, empty instances. This discards any earlier selection. It must run
        /// before ProcessActivateBoundArguments and SetModelDefaultValues, because both dereference
        /// SearchCriteria.Value.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            Model.SearchCriteria.Value = new AlneDex.Mvc.Community.Users.Models.BlockingPolicySearchQueryParametersModel();
            Model.CustomQueryResult.Value = new NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNode>();
            Model.CustomQueryResult.Value.InitializeChildNodes();
            Model.CustomQueryColumns.Value = new NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNode>();
            Model.CustomQueryColumns.Value.InitializeChildNodes();
            Model.BlockingPolicysSelected.Value = new NodeBase<Int64ValueNode>();
            Model.BlockingPolicysSelected.Value.InitializeChildNodes();
        }

        /// <summary>
        /// Handles the PDF print post. It applies the posted form data to the model and then runs
        /// the shared credit and meta action pipeline around PrintPDFInternal. A failed check adds
        /// a message and, for a non-Ajax request, re-renders the current view. Ajax requests keep
        /// the empty result on failure.
        /// </summary>
        public ActionResult PrintPDF(FormCollection frmData)
        {
            // A model is created here only when storage is off and no model exists yet.
            if (!ModelStorageEnabled && Model == null)
            {
                InitializeModel();
            }
            // Posted form values are pushed into the model's value nodes before the credit and
            // meta action checks run.
            UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();
            ActionResult result = new EmptyResult();
            // The credit check uses the bare action key, whereas the charge further down prefixes
            // ScreenCode to it.
            if (HasCreditsToPerformAction("BlockingPolicyManagementBulkAction.PrintPDF"))
            {
                if (ExecuteBeforeActionMetaAction("PrintPDF"))
                {
                    result = PrintPDFInternal(frmData);
                    ExecuteAfterActionMetaAction("PrintPDF");
                    // Credits are charged only after both the internal step and the after meta
                    // action have run, and only if IsActionSuccesful reports success.
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BlockingPolicyManagementBulkAction.PrintPDF", "BlockingPolicyManagementBulkAction", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("PrintPDF");
                    // An Ajax request gets the EmptyResult created above. A full request rebuilds
                    // the elements and renders ViewName with the current model.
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
        /// The default implementation rebuilds the elements and returns the screen's normal view. A
        /// derived controller can override it to produce different output.
        /// </summary>
        protected virtual ActionResult PrintPDFInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Public and virtual with no body here, so nothing is copied from the form unless a
        /// derived controller overrides it.
        /// </summary>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }

        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }
        private void MainFormExtensibleAttributesUpdate()
        {
        }

        /// <summary>
        /// Builds the model from whatever init action and perspective the fields hold at call time.
        /// Activate assigns both fields before its InitializeModel call.
        /// </summary>
        protected override BlockingPolicyManagementBulkActionModel CreateModel()
        {
            return new BlockingPolicyManagementBulkActionModel(_currentInitAction, _currentPerspective);
        }

        /// <summary>
        /// GET entry point for the Activate init action. Every argument is optional and is bound
        /// from the query string by the MVC framework. The captured values seed the search
        /// criteria, paging and display state before the shared credit and meta action pipeline
        /// runs.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Activate(BlockingPolicyManagementBulkActionPerspectiveEnum? perspective, BlockingPolicyManagementBulkActionInitActionEnum? currentInitAction, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, BlockingPolicySearchOrderParamDataContract? orderParam, bool? searchExecuted, string policyName, long? company, string companyText, BaseStateDataContract? state)
        {
            // The arguments are kept in fields because ProcessActivateBoundArguments takes no
            // parameters and is also handed to InitializeModel as a callback.
            _currentPerspective = perspective;
            _activateAllWords2Search = allWords2Search;
            _activatePageNumber = pageNumber;
            _activateStartIdx = startIdx;
            _activateEndIdx = endIdx;
            _activateCurrentPagingStyle = currentPagingStyle;
            _activateDisplayAdvancedParams = displayAdvancedParams;
            _activateOrderParam = orderParam;
            _activateSearchExecuted = searchExecuted;
            _activatePolicyName = policyName;
            _activateCompany = company;
            _activateCompanyText = companyText;
            _activateState = state;
            // With storage on, a new model replaces any stored one on every call, so a GET always
            // starts from the supplied arguments plus defaults.
            if (ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                // A null perspective falls back to the enum member whose integer value is 1.
                Model = new BlockingPolicyManagementBulkActionModel(BlockingPolicyManagementBulkActionInitActionEnum.Activate, (BlockingPolicyManagementBulkActionPerspectiveEnum)(_currentPerspective.HasValue ? (int)_currentPerspective.Value : 1));
                AfterModelInstanciation();
                InitializeModelAttributes();
                ProcessActivateBoundArguments();
                SetModelDefaultValues();
                UpdateCurrentContextUrl();
            }
            // This branch runs only when storage is off and no model exists. A missing perspective
            // defaults to Activate here, and the init action is always set to Activate.
            if (!ModelStorageEnabled && Model == null)
            {
                if (_currentPerspective == null)
                {
                    _currentPerspective = BlockingPolicyManagementBulkActionPerspectiveEnum.Activate;
                }
                _currentInitAction = BlockingPolicyManagementBulkActionInitActionEnum.Activate;
                // ProcessActivateBoundArguments is passed in so the model-building routine can
                // apply the captured arguments itself.
                InitializeModel(true, ProcessActivateBoundArguments);
                // The page name is set from a screen label only on this path. The storage path
                // leaves CurrentPageName as the model constructor set it.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "BlockingPolicy Bulk Action"));
            }
            ActionResult result = new EmptyResult();
            // Same credit and meta action pipeline as PrintPDF, keyed on Activate. On failure, a
            // non-Ajax request gets the re-rendered view and an Ajax request gets an empty result.
            if (HasCreditsToPerformAction("BlockingPolicyManagementBulkAction.Activate"))
            {
                if (ExecuteBeforeActionMetaAction("Activate"))
                {
                    result = ActivateInternal();
                    ExecuteAfterActionMetaAction("Activate");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BlockingPolicyManagementBulkAction.Activate", "BlockingPolicyManagementBulkAction", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Activate");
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
        /// Copies every captured Activate argument into the model unconditionally, so a null
        /// argument overwrites whatever value was there. startIdx and endIdx go to
        /// SearchCriteria.StartIdx and EndIdx, not to the Model.StartIndex and EndIndex that
        /// SetModelDefaultValues fills.
        /// </summary>
        protected virtual void ProcessActivateBoundArguments()
        {
            Model.SearchCriteria.Value.AllWords2Search.Value = _activateAllWords2Search;
            Model.PageNumber.Value = _activatePageNumber;
            Model.SearchCriteria.Value.StartIdx.Value = _activateStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = _activateEndIdx;
            Model.CurrentPagingStyle.Value = _activateCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = _activateDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value = _activateOrderParam;
            Model.SearchExecuted.Value = _activateSearchExecuted;
            Model.SearchCriteria.Value.PolicyName.Value = _activatePolicyName;
            Model.SearchCriteria.Value.Company.Value = _activateCompany;
            // The company display text is stored on the model itself, while the company id goes
            // into the search criteria.
            Model.CompanyText.Value = _activateCompanyText;
            Model.SearchCriteria.Value.State.Value = _activateState;
        }
    }
}
