/*
 * Backs a user-management screen by handling its Index and PrintPDF actions, answering tooltip
 * lookups per perspective, clearing cached UI element fields and filling model defaults. Index
 * copies its request arguments into private fields. When model storage is enabled it then builds a
 * fresh model in a fixed order: instantiation hooks, attribute setup, bound-argument processing,
 * defaults, then the context URL. Index and PrintPDF then pass the same gate: a credit check, the
 * before-action meta action, the internal action, the after-action meta action, and a credit
 * charge only when the action succeeded. When the credit check or the before-action step fails, a
 * non-AJAX request gets the view rendered again and an AJAX request gets an empty result.
 */
using System;
using System.Web.Mvc;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    /// <summary> 
    /// Represents the <see cref="AlneDex.Mvc.Community.Users.Controllers.UserManagementController" /> generated partial class.
    /// <para>
    /// Change file CommunityUsers/Controllers/Generated/UserManagementControllerGenerated.cs              
    /// Modify <see cref="AlneDex.Mvc.Community.Users.Controllers.UserManagementController" /> to define the behavior of this controller module. 
    /// </para>
    /// </summary>   
    public abstract partial class UserManagementControllerGenerated : CommunityManagementControllerBase< global::AlneDex.Mvc.Community.Users.Models.UserManagementModel>
    {
        /// <summary>
        /// This method maps a perspective placeholder key to the corresponding placeholder value
        /// </summary>
        /// <returns> The correponding value for each perspective placeholder </returns>
        protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String> InitializePerspectivePlaceholderToolTip(System.String key)
        {
            // The result depends on both the current perspective and the key. Each of the five
            // listed perspectives answers only the key "GridTitle", with a wrapper holding an
            // empty string. The string == comparison is ordinal and case-sensitive, so under
            // Active the key "GridTitle" yields the empty wrapper while "gridTitle" or "Title"
            // yields null.
            switch (Model.CurrentPerspective)
            {
                case AlneDex.Mvc.Community.Users.Models.UserManagementPerspectiveEnum.LastModified:
                    if (key=="GridTitle") {
                        return new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                    }
                    // Leaving the switch here, rather than returning, sends every unmatched key to
                    // the shared null result below.
                    break;
                case AlneDex.Mvc.Community.Users.Models.UserManagementPerspectiveEnum.All:
                    if (key=="GridTitle") {
                        return new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                    }
                    break;
                case AlneDex.Mvc.Community.Users.Models.UserManagementPerspectiveEnum.Active:
                    if (key=="GridTitle") {
                        return new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                    }
                    break;
                case AlneDex.Mvc.Community.Users.Models.UserManagementPerspectiveEnum.Inactive:
                    if (key=="GridTitle") {
                        return new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                    }
                    break;
                case AlneDex.Mvc.Community.Users.Models.UserManagementPerspectiveEnum.LockedUsers:
                    if (key=="GridTitle") {
                        return new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                    }
                    break;
            }
            // Null is returned for any key other than "GridTitle" and for any perspective value
            // not listed above, so callers must handle a null wrapper.
            return null;
        }
        /// <summary>
        /// This method set all UI elements to null.
        /// </summary>
        protected virtual void CleanElements(){
            // Each cached element field is reset to null, covering the main form, the table rows
            // and cells, the search inputs, the member lookup parts, the box links and the
            // perspective links; any element field not named here keeps its value.
            this._frmMainForm = null;
            this._tblMainTable = null;
            this._tblMainTableTrRowTop = null;
            this._tblMainTableTrRowTopTdCell1 = null;
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders = null;
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton = null;
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = null;
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = null;
            this._tblMainTableTrRowMiddle = null;
            this._tblMainTableTrRowMiddleTdCell1 = null;
            this._tblMainTableTrRowMiddleTdCell1TblForm = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = null;
            this._txtAllWords2Search = null;
            this._txtAllWords2SearchAdvanced = null;
            this._txtUserCode = null;
            this._txtCompleteName = null;
            this._txtDisplayName = null;
            this._txtUserName = null;
            this._txtEmail = null;
            this._dtmbCreateDateFrom = null;
            this._dtmbCreateDateTo = null;
            this._txtJobTitle = null;
            this._txtIdNumber = null;
            this._txtPhone = null;
            this._txtFax = null;
            this._lkpMemberIn = null;
            this._hdnMemberInHidden = null;
            this._txtMemberInText = null;
            this._btnMemberInButton = null;
            this.spnMemberInLookupSpanFriendlyId = null;
            this._selState = null;
            this._selGender = null;
            this._txtAddress = null;
            this._txtZipCode = null;
            this._txtProvince = null;
            this._selCountry = null;
            this._btnGoButton = null;
            this._btnSearchButton = null;
            this._lnkCollapseFields = null;
            this._lnkAdvancedSearch = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = null;
            this._tblMainTableTrRowBottom = null;
            this._tblMainTableTrRowBottomTdCell1 = null;
            this._tblMainTableTrRowBottomTdCell1TblForm = null;
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes = null;
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell = null;
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions = null;
            this._lnkCreateBoxLink = null;
            this._lnkActivateBoxLink = null;
            this._lnkDeactivateBoxLink = null;
            this._lnkDeleteBoxLink = null;
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = null;
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell = null;
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = null;
            this._lnkLastModifiedPerspectiveBoxLink = null;
            this._lnkAllPerspectiveBoxLink = null;
            this._lnkActivePerspectiveBoxLink = null;
            this._lnkInactivePerspectiveBoxLink = null;
            this._lnkLockedUsersPerspectiveBoxLink = null;
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = null;
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = null;
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = null;
            this._lnkOpt1ExportUsersBoxLink = null;
            this._lnkOpt2ImportUsersBoxLink = null;
        }
        /// <summary>
        /// This method validate parameters before executing and set default values.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            // Set default values to the nodes of entity UserManagement
            if (!Model.CustomSearchMode.HasValue) {
                // Each default is written only when the node has no value yet. In Index this runs
                // after the bound arguments are processed, so a value supplied by the request
                // survives and only gaps are filled.
                Model.CustomSearchMode.Value = false;
            }
            // Set default values to the fields of model
            if (!Model.CurrentPagingStyle.HasValue) {
                // Paging style 0 is the starting style whenever none was supplied.
                Model.CurrentPagingStyle.Value = 0;
            }
            if (!Model.SearchExecuted.HasValue) {
                Model.SearchExecuted.Value = false;
            }
            if (!Model.DisplayAdvancedParams.HasValue) {
                Model.DisplayAdvancedParams.Value = false;
            }
            if (!Model.StartIndex.HasValue) {
                // The start index defaults to 1 while the page number defaults to 0, so the two
                // counters use different bases.
                Model.StartIndex.Value = 1;
            }
            if (!Model.EndIndex.HasValue) {
                // The page size comes from the DefaultGridPageSize app setting; Int32.Parse throws
                // if the setting is missing (null) or not an integer. With a setting of "20", an
                // untouched model gets StartIndex 1 and EndIndex 20.
                Model.EndIndex.Value = Int32.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
            if (!Model.PageNumber.HasValue) {
                Model.PageNumber.Value = 0;
            }
            // This dereferences SearchCriteria.Value, so InitializeModelAttributes must have
            // created the criteria first. The default order is chosen from the perspective's enum
            // name, for example "LastModified".
            if (!Model.SearchCriteria.Value.OrderParam.HasValue) {
                Model.SearchCriteria.Value.OrderParam.Value = GetDefaultSearchOrderByFolder(Model.CurrentPerspective.ToString());
            }
        }
        /// <summary>
        /// This method initialize some model attributes.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            // A new criteria instance replaces any existing one, so criteria set earlier on this
            // model are discarded; this must run before SetModelDefaultValues, which reads the
            // criteria.
            Model.SearchCriteria.Value = new global::AlneDex.Mvc.Community.Users.Models.UserSearchAllUsersQueryParametersModel();
            Model.CustomQueryResult.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNode>();
            // The custom query result node gets its child nodes initialized immediately after
            // creation, and the columns node below is prepared the same way.
            Model.CustomQueryResult.Value.InitializeChildNodes();
            Model.CustomQueryColumns.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNode>();
            Model.CustomQueryColumns.Value.InitializeChildNodes();
        }
        /// <summary>
        /// Posted form data drives this action; the credit check, the meta actions and the view
        /// rendering follow the same pattern as Index.
        /// </summary>
        public ActionResult PrintPDF(System.Web.Mvc.FormCollection frmData)
        {
            // A model is created here only when storage is disabled and no model exists yet; with
            // storage enabled the existing Model is used as it is.
            if (!ModelStorageEnabled && Model == null) {
                this.InitializeModel();
            }
            // Form values are written into the model before the credit check, so even a refused
            // request renders a view showing the posted values.
            UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();
            // EmptyResult is the fallback that an AJAX request receives when the credit check or
            // the before-action meta action fails.
            ActionResult actionResult = new EmptyResult();
            // The credit check uses the key "UserManagement.PrintPDF", while the charge below uses
            // ScreenCode followed by ".UserManagement.PrintPDF".
            if (HasCreditsToPerformAction("UserManagement.PrintPDF")) {
                if (ExecuteBeforeActionMetaAction("PrintPDF")) {
                    actionResult = PrintPDFInternal(frmData);
                    // The after-action meta action runs whether or not the internal action
                    // succeeded; only the credit charge depends on success.
                    ExecuteAfterActionMetaAction("PrintPDF");
                    // Credits are charged only after a successful action, so a failed print costs
                    // nothing.
                    if (this.IsActionSuccesful()) {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".UserManagement.PrintPDF", "UserManagement", "Community");
                    }
                } else {
                    // Failure of the before-action step is recorded as a message, and the internal
                    // action is skipped entirely.
                    AddExecuteBeforeActionFailedMessage("PrintPDF");
                    if (!Request.IsAjaxRequest()) {
                        // Reinitialize DropDownLists and MultiSelectLists
                        InitializeElements();
                        // Elements are reinitialized first so that the view's lists are filled
                        // again before rendering.
                        actionResult = View(ViewName, Model);
                    }
                }
            } else {
                // When credits are insufficient, the before-action and after-action meta actions
                // never run.
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) {
                    // Reinitialize DropDownLists and MultiSelectLists
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }
            return actionResult;
        }

        /// <summary>
        /// Main internal function for execution in PrintPDF.
        /// <para>
        /// Change file CommunityUsers/Controllers/Generated/UserManagementControllerGenerated.cs.              
        /// Modify the method Community.Users.UserManagementController.PrintPDFInternal to do more your process   
        /// and do not forget to call the PrintPDFInternal of this file to generate the relative action result.        
        /// </para>
        /// </summary>
        protected virtual ActionResult PrintPDFInternal(System.Web.Mvc.FormCollection frmData)
        {
            // Reinitialize DropDownLists and MultiSelectLists
            InitializeElements();
            // The default result is the screen's own view with the current model, the same view
            // that the failure paths render.
            return View(ViewName, Model);
        }

        /// <summary>
        /// This method fill the Model with frmData.
        /// </summary>
        public virtual void FillModelWithMainFormFormData(System.Web.Mvc.FormCollection frmData)
        {
        }
        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }
        private void MainFormExtensibleAttributesUpdate()
        {
        }
        /// <summary>
        /// This method return a new instance of the Model. 
        /// </summary>
        protected override global::AlneDex.Mvc.Community.Users.Models.UserManagementModel CreateModel()
        {
            // The constructor receives the nullable perspective exactly as Index stored it,
            // without the LastModified fallback that Index applies when it builds the model
            // itself.
            return new global::AlneDex.Mvc.Community.Users.Models.UserManagementModel(Models.UserManagementInitActionEnum.Index, this._currentPerspective);
        }
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index(global::AlneDex.Mvc.Community.Users.Models.UserManagementPerspectiveEnum? perspective, System.String allWords2Search, System.Int32? pageNumber, System.Int64? startIdx, System.Int64? endIdx, System.Int32? currentPagingStyle, System.Boolean? displayAdvancedParams, global::AlneDex.Services.Community.Contracts.Users.UserSearchAllUsersOrderParamDataContract? orderParam, System.Boolean? searchExecuted, System.String userCode, System.String completeName, System.String displayName, System.String userName, System.String email, System.String createDateFrom, System.String createDateTo, System.String jobTitle, System.String idNumber, System.String phone, System.String fax, System.String memberIn, System.String memberInText, Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract? state, global::AlneDex.Services.Community.Contracts.Users.GendersDataContract? gender, System.String address, System.String zipCode, System.String province, System.String country)
        {
            // Every argument is copied into a private field before the model is built. The
            // parameterless construction steps below can therefore see this request's values only
            // through these fields.
            this._currentPerspective = perspective;
            this._indexAllWords2Search = allWords2Search;
            this._indexPageNumber = pageNumber;
            this._indexStartIdx = startIdx;
            this._indexEndIdx = endIdx;
            this._indexCurrentPagingStyle = currentPagingStyle;
            this._indexDisplayAdvancedParams = displayAdvancedParams;
            this._indexOrderParam = orderParam;
            this._indexSearchExecuted = searchExecuted;
            this._indexUserCode = userCode;
            this._indexCompleteName = completeName;
            this._indexDisplayName = displayName;
            this._indexUserName = userName;
            this._indexEmail = email;
            System.DateTime tempCreateDateFrom;
            // TryParse uses the current culture. A null or unparseable value such as "not-a-date"
            // leaves the filter field null instead of raising an error, and the same holds for the
            // end date below.
            if (System.DateTime.TryParse(createDateFrom, out tempCreateDateFrom))
            {
                this._indexCreateDateFrom = tempCreateDateFrom;
            }
            else
            {
                this._indexCreateDateFrom = null;
            }
            System.DateTime tempCreateDateTo;
            if (System.DateTime.TryParse(createDateTo, out tempCreateDateTo))
            {
                this._indexCreateDateTo = tempCreateDateTo;
            }
            else
            {
                this._indexCreateDateTo = null;
            }
            this._indexJobTitle = jobTitle;
            this._indexIdNumber = idNumber;
            this._indexPhone = phone;
            this._indexFax = fax;
            this._indexMemberIn = memberIn;
            this._indexMemberInText = memberInText;
            this._indexState = state;
            this._indexGender = gender;
            this._indexAddress = address;
            this._indexZipCode = zipCode;
            this._indexProvince = province;
            // Only the country is normalized, turning an empty string into null; an empty userCode
            // or email stays an empty string.
            this._indexCountry = (System.String.IsNullOrEmpty(country) ? null : country);
            // Process model if ModelStorageEnabled
            if (this.ModelStorageEnabled)
            {
                // The hooks run around construction, and the steps after them must keep this
                // order: attributes create the search criteria, bound arguments are applied, and
                // defaults then fill only the remaining gaps.
                this.BeforeModelInstanciation();
                // A missing perspective falls back to LastModified, so the model always receives a
                // concrete perspective here.
                Model = new AlneDex.Mvc.Community.Users.Models.UserManagementModel(Models.UserManagementInitActionEnum.Index, (AlneDex.Mvc.Community.Users.Models.UserManagementPerspectiveEnum)(this._currentPerspective.HasValue ? this._currentPerspective.Value : AlneDex.Mvc.Community.Users.Models.UserManagementPerspectiveEnum.LastModified));
                this.AfterModelInstanciation();
                this.InitializeModelAttributes();
                this.ProcessIndexBoundArguments();
                SetModelDefaultValues();
                // The context URL is updated last, after the arguments and defaults have settled
                // the model's values.
                this.UpdateCurrentContextUrl();
            }
            // EmptyResult stays the result for an AJAX request whenever the credit check or the
            // before-action step fails.
            ActionResult actionResult = new EmptyResult();
            // The Index credit key has no screen prefix, while the charge below adds ScreenCode in
            // front of it.
            if (HasCreditsToPerformAction("UserManagement.Index"))
            {
                if (ExecuteBeforeActionMetaAction("Index"))
                {
                    // IndexInternal produces the action result. The after-action step runs
                    // regardless of success, and credits are charged only if the action succeeded.
                    actionResult = IndexInternal();
                    ExecuteAfterActionMetaAction("Index");
                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".UserManagement.Index", "UserManagement", "Community");
                    }
                }
                else
                {
                    // The failure is recorded as a message, and IndexInternal is not called.
                    AddExecuteBeforeActionFailedMessage("Index");
                    if (!Request.IsAjaxRequest()) {
                        // Reinitialize DropDownLists and MultiSelectLists
                        InitializeElements();
                        // Lists are reinitialized before rendering so the view can show them
                        // again.
                        actionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Neither meta action runs when credits are insufficient.
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    // Reinitialize DropDownLists and MultiSelectLists
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }
            // The returned result is one of three: IndexInternal's result, the re-rendered view,
            // or an empty result for an AJAX request that failed the credit check or the
            // before-action step.
            return actionResult;
        }
        
        /// <summary>
        /// This overload with no arguments opens the LastModified perspective with every other
        /// argument left at its default.
        /// </summary>
        public ActionResult Index()
        {
            // All filter strings and nullable values pass as null, so both dates are null, the
            // country stays null and the model defaults fill the paging values.
            return this.Index(AlneDex.Mvc.Community.Users.Models.UserManagementPerspectiveEnum.LastModified, default(System.String), default(System.Nullable<System.Int32>), default(System.Nullable<System.Int64>), default(System.Nullable<System.Int64>), default(System.Nullable<System.Int32>), default(System.Nullable<System.Boolean>), default(System.Nullable<AlneDex.Services.Community.Contracts.Users.UserSearchAllUsersOrderParamDataContract>), default(System.Nullable<System.Boolean>), default(System.String), default(System.String), default(System.String), default(System.String), default(System.String), default(System.String), default(System.String), default(System.String), default(System.String), default(System.String), default(System.String), default(System.String), default(System.String), default(System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract>), default(System.Nullable<AlneDex.Services.Community.Contracts.Users.GendersDataContract>), default(System.String), default(System.String), default(System.String), default(System.String));
        }
    }
}
