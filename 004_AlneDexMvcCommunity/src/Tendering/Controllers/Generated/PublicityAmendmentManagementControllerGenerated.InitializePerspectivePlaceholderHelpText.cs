/*
 * Serves a publicity amendment management screen: perspective-specific placeholder texts, reset of
 * cached layout elements, model defaults, and the Index and PrintPDF actions. Index copies its
 * query-string arguments into controller fields, then builds the model. With model storage enabled
 * it runs instantiation, attribute setup, bound-argument processing and defaults in that order;
 * otherwise it creates a model only when none exists. Both actions then pass through the same
 * gate: a credit check, a before-action hook that can veto, the internal action, an after-action
 * hook, and a credit charge only on success. When the credit check or the hook fails, a message is
 * added and only non-Ajax requests get the view back.
 */
using System;
using System.Configuration;
using System.Linq;
using System.Web;
using System.Web.Configuration;
using System.Web.Mvc;

using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Tendering.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;

using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Declarations;
using Fenlalio.CommonLibrary.MvcLib.Declarations.Enumerations;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Resources.ViewData;
using Fenlalio.CommonLibrary.MvcBase.Security;
using Fenlalio.CommonLibrary.MvcBase.ViewModels;

using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Common;
using AlneDex.Services.Community.Contracts.Tendering;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Security;
using Fenlalio.CommonLibrary.Security.Declarations;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Security.Contracts;
using Fenlalio.CommonLibrary.Security.Services.Contracts.Common.Tenant;
using Fenlalio.CommonLibrary.Security.Services.Contracts.Login;
using Fenlalio.CommonLibrary.Security.Services.Contracts.UserManagement;

using Fenlalio.Receiver.Services.Contracts.File;
using Fenlalio.Receiver.Services.Contracts.Image;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.Translator.Services.Contracts.Helpers;

using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts.Helpers;
using Fenlalio.ReferenceData.Services.Contracts.ReferenceCode;

using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts.Common;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    #pragma warning disable 1591
    
    public abstract partial class PublicityAmendmentManagementControllerGenerated : CommunityManagementControllerBase<PublicityAmendmentManagementModel>
    {
        /// <summary>
        /// Gives a value only when the key is "GridTitle" and the current perspective is
        /// LastModified, All, Active or Inactive, and that value is an empty-string wrapper. Any
        /// other key, or a perspective outside those four cases, leaves result null, so callers
        /// have to treat null as "no text". Example: key "GridTitle" under Active gives a wrapper
        /// holding ""; key "Title" gives null.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> result = null;
            switch (Model.CurrentPerspective)
            {
                case PublicityAmendmentManagementPerspectiveEnum.LastModified:
                switch (key)
                {
                    case "GridTitle":
                    result = new StringValueWrapper("");
                    break;
                }
                break;
                case PublicityAmendmentManagementPerspectiveEnum.All:
                switch (key)
                {
                    case "GridTitle":
                    result = new StringValueWrapper("");
                    break;
                }
                break;
                case PublicityAmendmentManagementPerspectiveEnum.Active:
                switch (key)
                {
                    case "GridTitle":
                    result = new StringValueWrapper("");
                    break;
                }
                break;
                case PublicityAmendmentManagementPerspectiveEnum.Inactive:
                switch (key)
                {
                    case "GridTitle":
                    result = new StringValueWrapper("");
                    break;
                }
                break;
            }
            return result;
        }
        
        /// <summary>
        /// Same shape and outcome as the help-text method: an empty-string wrapper for "GridTitle"
        /// under the four listed perspectives, null for anything else.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> result = null;
            switch (Model.CurrentPerspective)
            {
                case PublicityAmendmentManagementPerspectiveEnum.LastModified:
                switch (key)
                {
                    case "GridTitle":
                    result = new StringValueWrapper("");
                    break;
                }
                break;
                case PublicityAmendmentManagementPerspectiveEnum.All:
                switch (key)
                {
                    case "GridTitle":
                    result = new StringValueWrapper("");
                    break;
                }
                break;
                case PublicityAmendmentManagementPerspectiveEnum.Active:
                switch (key)
                {
                    case "GridTitle":
                    result = new StringValueWrapper("");
                    break;
                }
                break;
                case PublicityAmendmentManagementPerspectiveEnum.Inactive:
                switch (key)
                {
                    case "GridTitle":
                    result = new StringValueWrapper("");
                    break;
                }
                break;
            }
            return result;
        }
        
        /// <summary>
        /// Clears the reference in each cached element field named here, from the main form and
        /// table rows down to the search widget inputs, box links and perspective links, so none of
        /// them still points at elements built earlier. A field that is added later and not listed
        /// here keeps its old reference.
        /// </summary>
        protected virtual void CleanElements()
        {
            _frmMainForm = null;
            _tblMainTable = null;
            _tblMainTableTrRowTop = null;
            _tblMainTableTrRowTopTdCell1 = null;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders = null;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreatePublicityAmendmentTopButton = null;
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
            _lkpCompanyId = null;
            _hdnCompanyIdHidden = null;
            _txtCompanyIdText = null;
            _btnCompanyIdButton = null;
            spnCompanyLookupSpanFriendlyId = null;
            _dtmbActivationDate = null;
            _dtmbExpirationDate = null;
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
            _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = null;
            _tblMainTableTrRowBottom = null;
            _tblMainTableTrRowBottomTdCell1 = null;
            _tblMainTableTrRowBottomTdCell1TblForm = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxes = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions = null;
            _lnkCreatePublicityAmendmentBoxLink = null;
            _lnkActivateBoxLink = null;
            _lnkDeactivateBoxLink = null;
            _lnkDeleteBoxLink = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = null;
            _lnkLastModifiedPerspectiveBoxLink = null;
            _lnkAllPerspectiveBoxLink = null;
            _lnkActivePerspectiveBoxLink = null;
            _lnkInactivePerspectiveBoxLink = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = null;
        }
        
        /// <summary>
        /// Each value is written only when it is still unset, so anything already set on the model
        /// is kept. Paging starts at row 1 and page 0, and EndIndex comes from the
        /// DefaultGridPageSize app setting: with "20" the first page covers rows 1 to 20.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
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
                Model.StartIndex.Value = 1;
            }
            if (!Model.EndIndex.HasValue)
            {
                // int.Parse throws if the DefaultGridPageSize setting is missing or not a whole
                // number, so that setting must exist in configuration.
                Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
            if (!Model.PageNumber.HasValue)
            {
                Model.PageNumber.Value = 0;
            }
            // Dereferences SearchCriteria.Value, so InitializeModelAttributes must already have
            // run. The default order is looked up by the perspective's enum name, for example
            // "LastModified".
            if (!Model.SearchCriteria.Value.OrderParam.HasValue)
            {
                Model.SearchCriteria.Value.OrderParam.Value = GetDefaultSearchOrderByFolder(Model.CurrentPerspective.ToString());
            }
        }
        
        /// <summary>
        /// Replaces the search criteria and both custom query trees with new instances.
        /// InitializeChildNodes is called on the result and column roots right after each is
        /// created.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            Model.SearchCriteria.Value = new PublicityAmendmentSearchQueryParametersModel();
            Model.CustomQueryResult.Value = new NodeBase<QueryResultRowModelValueNode>();
            Model.CustomQueryResult.Value.InitializeChildNodes();
            Model.CustomQueryColumns.Value = new NodeBase<QueryResultColumnModelValueNode>();
            Model.CustomQueryColumns.Value.InitializeChildNodes();
        }
            
        public ActionResult PrintPDF(FormCollection frmData)
        {
            // Only when storage is off and no model exists yet: the model is created without the
            // Index bound-argument callback, so query-string handling does not apply here.
            if (!ModelStorageEnabled && Model == null)
            {
                InitializeModel(false, null, null);
            }
            // Posted form values are applied before the credit check, so the model reflects the
            // submission even if the action is refused.
            UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();
            ActionResult actionResult = new EmptyResult();
            // The credit key is the screen-local action name; the charge after success uses a
            // ScreenCode-prefixed key instead.
            if (HasCreditsToPerformAction("PublicityAmendmentManagement.PrintPDF"))
            {
                if (ExecuteBeforeActionMetaAction("PrintPDF"))
                {
                    actionResult = PrintPDFInternal(frmData);
                    ExecuteAfterActionMetaAction("PrintPDF");
                    // Credits are charged only when both hooks ran and IsActionSuccesful reports
                    // success; a vetoed or failed action costs nothing.
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".PublicityAmendmentManagement.PrintPDF", "PublicityAmendmentManagement", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("PrintPDF");
                    // Ajax callers get an EmptyResult plus the added message; full page requests
                    // rebuild the elements and re-render the current model.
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
        /// Builds the elements and returns the screen's normal view of the current model. It is
        /// virtual, so a subclass can return different output for PrintPDF.
        /// </summary>
        protected virtual ActionResult PrintPDFInternal(FormCollection frmData)
        {
            InitializeElements();
            //Return the view of the model;
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// Public virtual hook with an empty body; an override can copy posted main-form fields
        /// into the model.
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
        /// Builds an Index-mode model from _currentPerspective. In the non-storage path of Index
        /// that field is set to LastModified beforehand when no perspective was supplied.
        /// </summary>
        protected override PublicityAmendmentManagementModel CreateModel()
        {
            return new PublicityAmendmentManagementModel(PublicityAmendmentManagementInitActionEnum.Index, _currentPerspective);
        }
        /// <summary>
        /// GET-only Index. Every argument is nullable or a string, so any subset can come from the
        /// query string, and each one is stored in a controller field before the model exists.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index(PublicityAmendmentManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, PublicityAmendmentSearchOrderParamDataContract? orderParam, bool? searchExecuted, long? companyId, string companyIdText, string activationDate, string expirationDate, BaseStateDataContract? state)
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
            _indexCompanyId = companyId;
            _indexCompanyIdText = companyIdText;
            // Dates arrive as strings and are parsed with DateTime.TryParse under the current
            // culture. Null, empty or unparseable text becomes null instead of an error, so "abc"
            // simply drops the date filter.
            DateTime activationDateParsed;
            if (DateTime.TryParse(activationDate, out activationDateParsed))
            {
                _indexActivationDate = activationDateParsed;
            }
            else
            {
                _indexActivationDate = null;
            }
            DateTime expirationDateParsed;
            if (DateTime.TryParse(expirationDate, out expirationDateParsed))
            {
                _indexExpirationDate = expirationDateParsed;
            }
            else
            {
                _indexExpirationDate = null;
            }
            _indexState = state;
            
            // With storage enabled the model is rebuilt on every request. The order matters:
            // attributes create SearchCriteria, then the bound arguments are applied, and defaults
            // fill only what those arguments left unset. A missing perspective falls back to
            // LastModified.
            if (ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                Model = new PublicityAmendmentManagementModel(PublicityAmendmentManagementInitActionEnum.Index, _currentPerspective.HasValue ? _currentPerspective.Value : PublicityAmendmentManagementPerspectiveEnum.LastModified);
                AfterModelInstanciation();
                InitializeModelAttributes();
                ProcessIndexBoundArguments();
                SetModelDefaultValues();
                UpdateCurrentContextUrl();
            }
            // Without storage, a model is created only when none exists. The LastModified fallback
            // is written back into _currentPerspective so that model creation sees it, and
            // ProcessIndexBoundArguments is passed in for the setup.
            if (!ModelStorageEnabled && Model == null)
            {
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = PublicityAmendmentManagementPerspectiveEnum.LastModified;
                }
                InitializeModel(true, ProcessIndexBoundArguments, null);
                // The page name is the screen label looked up for ScreenCode, with "Publicity
                // Amendment Management" passed as the text.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Publicity Amendment Management"));
            }
            ActionResult actionResult = new EmptyResult();
            // Same gate as PrintPDF: credit check first, then the veto-capable before hook, then
            // IndexInternal, the after hook, and a charge only on success.
            if (HasCreditsToPerformAction("PublicityAmendmentManagement.Index"))
            {
                if (ExecuteBeforeActionMetaAction("Index"))
                {
                    actionResult = IndexInternal();
                    ExecuteAfterActionMetaAction("Index");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".PublicityAmendmentManagement.Index", "PublicityAmendmentManagement", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Index");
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
        /// Parameterless overload with no verb attribute: it forwards to the full Index with
        /// LastModified and every other argument null, so it takes the same setup and credit path.
        /// </summary>
        public ActionResult Index()
        {
            return Index(PublicityAmendmentManagementPerspectiveEnum.LastModified, null, default(int?), default(long?), default(long?), default(int?), default(bool?), default(PublicityAmendmentSearchOrderParamDataContract?), default(bool?), default(long?), null, null, null, default(BaseStateDataContract?));
        }
    }
    
    #pragma warning restore 1591
}
