/*
 * Prepares the view elements, model defaults and two request actions of a bulk-action controller
 * for annual purchasing plans. The GET Delete action first copies its query arguments into fields.
 * Dates and decimals that fail to parse become null. When model storage is enabled, it then builds
 * a new model and runs attribute setup, bound-argument processing and default filling, in that
 * order. Delete and PrintPDF share one gate: a credit check, then a before-action meta action,
 * then the internal method. On success they call the credit helper; otherwise they add a message
 * and re-render the view unless the request is Ajax. InitializeElements and the placeholder
 * methods fit the search widget, delete buttons and title texts to the model's flags and current
 * perspective.
 */
namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated {
    
    
    /// <summary>
    /// Controller class for AnnualPurchasingPlanManagementBulkAction.
    /// </summary>
    public abstract partial class AnnualPurchasingPlanManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.App.Models.AnnualPurchasingPlanManagementBulkActionModel>
    {
        
        /// <summary>
        /// Initializes the elements.
        /// </summary>
        public override void InitializeElements() {
            base.InitializeElements();
            this.InitializeMainFormElement();
            // DisplayAdvancedParams holds a nullable bool, so the search widget's
            // ShowAdvancedSearch is overwritten only when a value exists; a null value leaves the
            // widget's own setting in place, though SetModelDefaultValues turns a null into false.
            if (this.Model.DisplayAdvancedParams.Value.HasValue) {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = this.Model.DisplayAdvancedParams.Value.Value;
            }
            this.SetGridState();
            // The comparison is evaluated once here and wrapped as a fixed boolean, so each delete
            // button (bottom bar and top perspective bar) is visible only when the perspective is
            // Delete at this call; a later perspective change has no effect until
            // InitializeElements runs again.
            this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper((this.Model.CurrentPerspective == AlneDex.BLTemplate.Mvc.App.Models.AnnualPurchasingPlanManagementBulkActionPerspectiveEnum.Delete));
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper((this.Model.CurrentPerspective == AlneDex.BLTemplate.Mvc.App.Models.AnnualPurchasingPlanManagementBulkActionPerspectiveEnum.Delete));
            // The hook runs after every element assignment above, so overriding code sees the
            // widget and button settings already applied and can change them.
            this.OnAfterInitializeElements();
        }
        
        /// <summary>
        /// Creates the placeholder value for a perspective.
        /// </summary>
        /// <param name="key">Data placeholder key.</param>
        /// <param name="element">Constant option.</param>
        /// <returns>
        /// The placeholder value.
        /// </returns>
        protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement element) {
            // Stays null for any perspective other than Delete and for any key other than "Title"
            // or "GridTitle", so callers must handle a null result.
            Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value = null;
            switch (this.Model.CurrentPerspective) {
                case AlneDex.BLTemplate.Mvc.App.Models.AnnualPurchasingPlanManagementBulkActionPerspectiveEnum.Delete:
                    // Example: with perspective Delete and key "Title", the result wraps the text
                    // "Delete"; when an element is passed, it is also given the matching sentence
                    // code, while a null element gets only the wrapped text back.
                    if ((key == "Title")) {
                        value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Delete");
                        if ((element != null)) {
                            element.SetSentenceCode("BusinessLine.App.AnnualPurchasingPlanManagementBulkAction.Delete_Title");
                        }
                    }
                    else if ((key == "GridTitle")) {
                        value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Annual purchasing plan that can be deleted");
                        if ((element != null)) {
                            element.SetSentenceCode("BusinessLine.App.AnnualPurchasingPlanManagementBulkAction.Delete_GridTitle");
                        }
                    }
                    break;
                // The Default perspective defines no placeholders, so the method falls through and
                // returns null.
                case AlneDex.BLTemplate.Mvc.App.Models.AnnualPurchasingPlanManagementBulkActionPerspectiveEnum.Default:
                    break;
            }
            return value;
        }
        
        /// <summary>
        /// Creates the placeholder help text which serves as a description of the changes in the view.
        /// </summary>
        /// <param name="key">Data placeholder key.</param>
        /// <returns>
        /// The help text.
        /// </returns>
        protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key) {
            // Uses the same perspective switch as the value method, but in Delete both known keys
            // get a non-null wrapper around an empty string, which differs from the null returned
            // for unknown keys or the Default perspective.
            Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value = null;
            switch (this.Model.CurrentPerspective) {
                case AlneDex.BLTemplate.Mvc.App.Models.AnnualPurchasingPlanManagementBulkActionPerspectiveEnum.Delete:
                    if ((key == "Title")) {
                        value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                    }
                    else if ((key == "GridTitle")) {
                        value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                    }
                    break;
                case AlneDex.BLTemplate.Mvc.App.Models.AnnualPurchasingPlanManagementBulkActionPerspectiveEnum.Default:
                    break;
            }
            return value;
        }
        
        /// <summary>
        /// Creates the placeholder tool tip.
        /// </summary>
        /// <param name="key">Data placeholder key.</param>
        /// <returns>
        /// The constant tool tip.
        /// </returns>
        protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key) {
            // Mirrors the help text method: in Delete, empty tool tips for "Title" and
            // "GridTitle"; null in every other case.
            Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value = null;
            switch (this.Model.CurrentPerspective) {
                case AlneDex.BLTemplate.Mvc.App.Models.AnnualPurchasingPlanManagementBulkActionPerspectiveEnum.Delete:
                    if ((key == "Title")) {
                        value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                    }
                    else if ((key == "GridTitle")) {
                        value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                    }
                    break;
                case AlneDex.BLTemplate.Mvc.App.Models.AnnualPurchasingPlanManagementBulkActionPerspectiveEnum.Default:
                    break;
            }
            return value;
        }
        
        /// <summary>
        /// COnverting the elements to null.
        /// </summary>
        protected virtual void CleanElements() {
            // Every element field listed here is set to null, from the main form down through the
            // search fields, lookups and bottom buttons; after this call, fields such as the
            // search widget and delete buttons that InitializeElements writes to stay null until
            // they are assigned again.
            this._frmMainForm = null;
            this._tblMainTable = null;
            this._tblMainTableTrRowTop = null;
            this._tblMainTableTrRowTopTdCell1 = null;
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders = null;
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete = null;
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = null;
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = null;
            this._tblMainTableTrRowMiddle = null;
            this._tblMainTableTrRowMiddleTdCell1 = null;
            this._tblMainTableTrRowMiddleTdCell1TblForm = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1 = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = null;
            this._txtAllWords2Search = null;
            this._txtAllWords2SearchAdvanced = null;
            this._selYear = null;
            this._dtmbPublishingDateFrom = null;
            this._dtmbPublishingDateTo = null;
            this._dtmbVersionDateFrom = null;
            this._dtmbVersionDateTo = null;
            this._lkpLocationCode = null;
            this._hdnLocationCodeHidden = null;
            this._txtLocationCodeText = null;
            this._btnLocationCodeButton = null;
            this.spnLocationCodeSpanFriendlyId = null;
            this._lkpBusinessOperationId = null;
            this._hdnBusinessOperationIdHidden = null;
            this._txtBusinessOperationIdText = null;
            this._btnBusinessOperationIdButton = null;
            this._lkpBusinessOperationIdAcplAutoComplete1SpnItemOperationName = null;
            this._nbxBudgetGlobalValueFrom = null;
            this._nbxBudgetGlobalValueTo = null;
            this._selBaseState = null;
            this._txtCreateAuthor = null;
            this._txtVersionAuthor = null;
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
            this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = null;
            this._tblMainTableTrRowBottom = null;
            this._tblMainTableTrRowBottomTdCell1 = null;
            this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv = null;
            this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete = null;
            this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp = null;
            this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack = null;
        }
        
        /// <summary>
        /// Sets the model default values.
        /// </summary>
        protected override void SetModelDefaultValues() {
            // Each default is applied only when the value is still null, so values already set on
            // the model, such as those from request arguments, are kept. On an empty model the
            // result is custom search off, paging style 0, search not executed, advanced params
            // hidden and page number 0.
            if ((this.Model.CustomSearchMode.Value == null)) {
                this.Model.CustomSearchMode.Value = ((bool?)(false));
            }
            if ((this.Model.CurrentPagingStyle.Value == null)) {
                this.Model.CurrentPagingStyle.Value = ((int?)(0));
            }
            if ((this.Model.SearchExecuted.Value == null)) {
                this.Model.SearchExecuted.Value = ((bool?)(false));
            }
            if ((this.Model.DisplayAdvancedParams.Value == null)) {
                this.Model.DisplayAdvancedParams.Value = ((bool?)(false));
            }
            if ((this.Model.StartIndex.Value == null)) {
                // The grid window starts at index 1, so together with the end index below it spans
                // the first page.
                this.Model.StartIndex.Value = ((int?)(1));
            }
            if ((this.Model.EndIndex.Value == null)) {
                // The page size comes from the DefaultGridPageSize app setting, and int.Parse
                // throws if the setting is missing or not an integer; example: a setting of "20"
                // on an empty model gives StartIndex 1 and EndIndex 20.
                this.Model.EndIndex.Value = ((int?)(int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"])));
            }
            if ((this.Model.PageNumber.Value == null)) {
                this.Model.PageNumber.Value = ((int?)(0));
            }
            // This dereferences SearchCriteria.Value, so InitializeModelAttributes must have
            // created it first, as the Delete action does; an unset sort order becomes
            // PublishingDateDesc.
            if ((this.Model.SearchCriteria.Value.OrderParam.Value == null)) {
                this.Model.SearchCriteria.Value.OrderParam.Value = ((AlneDex.Services.Marketplace.Contracts.App.AnnualPurchasingPlanSearchOrderParamDataContract?)(AlneDex.Services.Marketplace.Contracts.App.AnnualPurchasingPlanSearchOrderParamDataContract.PublishingDateDesc));
            }
        }
        
        /// <summary>
        /// Initializes the model attributes.
        /// </summary>
        protected override void InitializeModelAttributes() {
            // Any existing search criteria are replaced by a fresh instance, so this must run
            // before bound arguments or defaults are written into SearchCriteria, or those values
            // would be lost.
            this.Model.SearchCriteria.Value = new AlneDex.Mvc.Marketplace.App.Models.AnnualPurchasingPlanSearchQueryParametersModel();
            // The custom query results, custom query columns and selected plan IDs each get a new
            // tree node, and InitializeChildNodes is called on each one right after it is created,
            // before anything else touches it.
            this.Model.CustomQueryResult.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNode>();
            this.Model.CustomQueryResult.Value.InitializeChildNodes();
            this.Model.CustomQueryColumns.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNode>();
            this.Model.CustomQueryColumns.Value.InitializeChildNodes();
            // The selected plans are held as Int64 value nodes, matching the long identifiers used
            // for the bulk selection.
            this.Model.AnnualPurchasingPlansSelected.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
            this.Model.AnnualPurchasingPlansSelected.Value.InitializeChildNodes();
        }
        
        /// <summary>
        /// Controller action.
        /// </summary>
        /// <param name="frmData">Form collection.</param>
        /// <returns>The action result view/redirect/etc.</returns>
        public System.Web.Mvc.ActionResult PrintPDF(System.Web.Mvc.FormCollection frmData) {
            // Only when model storage is disabled does a missing model get built here; with
            // storage enabled, the model already on the controller is used as it is.
            if ((this.ModelStorageEnabled != true)) {
                if ((this.Model == null)) {
                    this.InitializeModel();
                }
            }
            // The submitted form values are applied to the model before the credit check, so on
            // either failure branch the re-rendered view shows what the user sent.
            this.UpdateValueNodes(frmData);
            this.MainFormUpdateReferenceDataVersionNorm();
            // The result starts as an EmptyResult, which is what an Ajax request gets back on
            // either failure branch; only the added message distinguishes the failure.
            System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();
            // The credit check comes first and the before-action meta action second; if either
            // fails, PrintPDFInternal is never called.
            if (this.HasCreditsToPerformAction("AnnualPurchasingPlanManagementBulkAction.PrintPDF")) {
                if (this.ExecuteBeforeActionMetaAction("PrintPDF")) {
                    result = this.PrintPDFInternal(frmData);
                    // The after-action meta action runs whenever the internal method has run,
                    // whatever its outcome; the credit helper below is called only when
                    // IsActionSuccesful returns true.
                    this.ExecuteAfterActionMetaAction("PrintPDF");
                    if (this.IsActionSuccesful()) {
                        // The credit key joins the screen code with the action path; example: a
                        // screen code "S" gives
                        // "S.AnnualPurchasingPlanManagementBulkAction.PrintPDF".
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (ScreenCode + ".AnnualPurchasingPlanManagementBulkAction.PrintPDF"), "AnnualPurchasingPlanManagementBulkAction", "BusinessLine");
                    }
                }
                else {
                    // A failed before-action check records a message; for non-Ajax requests the
                    // elements are rebuilt before the view is returned, so button visibility and
                    // the search widget match the current model.
                    this.AddExecuteBeforeActionFailedMessage("PrintPDF");
                    if ((System.Web.Mvc.AjaxRequestExtensions.IsAjaxRequest(this.Request) != true)) {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else {
                // With insufficient credits, neither meta action runs; the message is recorded
                // and, for non-Ajax requests, the same view is rendered again with the current
                // model.
                this.AddCreditsInsufficientMessage();
                if ((System.Web.Mvc.AjaxRequestExtensions.IsAjaxRequest(this.Request) != true)) {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }
            return result;
        }
        
        /// <summary>
        /// Controller logic is being performed in here.
        /// </summary>
        /// <param name="frmData">
        /// Form collection
        /// </param>
        /// <returns>
        /// The action result view/redirect/etc.
        /// </returns>
        protected virtual System.Web.Mvc.ActionResult PrintPDFInternal(System.Web.Mvc.FormCollection frmData) {
            // The default implementation only rebuilds the elements and returns the current view
            // with the model; derived controllers can override this virtual method to produce a
            // different result.
            this.InitializeElements();
            return this.View(this.ViewName, this.Model);
        }
        
        /// <summary>
        /// Backing up the values from the form to the textbox.
        /// </summary>
        /// <param name="frmData">
        /// The collection passed.
        /// </param>
        public virtual void FillModelWithMainFormFormData(System.Web.Mvc.FormCollection frmData) {
        }
        
        private void MainFormUpdateReferenceDataVersionNorm() {
        }
        
        private void MainFormExtensibleAttributesUpdate() {
        }
        
        /// <summary>
        /// Creates the model.
        /// </summary>
        /// <returns>The initialized model</returns>
        protected override AlneDex.BLTemplate.Mvc.App.Models.AnnualPurchasingPlanManagementBulkActionModel CreateModel() {
            // The model is created with the Delete init action and the perspective field that the
            // Delete action sets from the request, passed as stored and without the fallback to 1
            // that Delete applies in its storage branch.
            return new AlneDex.BLTemplate.Mvc.App.Models.AnnualPurchasingPlanManagementBulkActionModel(AlneDex.BLTemplate.Mvc.App.Models.AnnualPurchasingPlanManagementBulkActionInitActionEnum.Delete, _currentPerspective);
        }
        
        /// <summary>
        /// Controller action.
        /// </summary>
        /// <param name="perspective">Perspective enumeration.</param>
        /// <param name="allWords2Search">All words to search textbox.</param>
        /// <param name="pageNumber">Page number.</param>
        /// <param name="startIdx">Start index.</param>
        /// <param name="endIdx">End index.</param>
        /// <param name="currentPagingStyle">Current paging style.</param>
        /// <param name="displayAdvancedParams">Display advanced params checkbox.</param>
        /// <param name="orderParam">Order param select.</param>
        /// <param name="searchExecuted">Search executed checkbox.</param>
        /// <param name="year">Year year selector.</param>
        /// <param name="publishingDateFrom">Publishing date period datetime picker from.</param>
        /// <param name="publishingDateTo">Publishing date period datetime picker to.</param>
        /// <param name="versionDateFrom">Version date period datetime picker from.</param>
        /// <param name="versionDateTo">Version date period datetime picker to.</param>
        /// <param name="locationCode">Location code lookup hidden field.</param>
        /// <param name="locationCodeText">Location code lookup text field.</param>
        /// <param name="businessOperationId">Business operation ID lookup hidden field.</param>
        /// <param name="businessOperationIdText">Business operation ID lookup text field.</param>
        /// <param name="budgetGlobalValueFrom">Budget global value numberbox from.</param>
        /// <param name="budgetGlobalValueTo">Budget global value numberbox to.</param>
        /// <param name="baseState">Base state select.</param>
        /// <param name="createAuthor">Create author textbox.</param>
        /// <param name="versionAuthor">Version author textbox.</param>
        /// <returns>Action result.</returns>
        [System.Web.Mvc.AcceptVerbsAttribute(System.Web.Mvc.HttpVerbs.Get)]
        public System.Web.Mvc.ActionResult Delete(AlneDex.BLTemplate.Mvc.App.Models.AnnualPurchasingPlanManagementBulkActionPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, AlneDex.Services.Marketplace.Contracts.App.AnnualPurchasingPlanSearchOrderParamDataContract? orderParam, bool? searchExecuted, string year, string publishingDateFrom, string publishingDateTo, string versionDateFrom, string versionDateTo, string locationCode, string locationCodeText, long? businessOperationId, string businessOperationIdText, string budgetGlobalValueFrom, string budgetGlobalValueTo, AlneDex.Services.Marketplace.Contracts.App.AppStateDataContract? baseState, string createAuthor, string versionAuthor) {
            // The request arguments are copied into instance fields before any model work below;
            // _currentPerspective is also the value CreateModel hands to the model, so this
            // assignment comes first.
            this._currentPerspective = perspective;
            this._deleteAllWords2Search = allWords2Search;
            this._deletePageNumber = pageNumber;
            this._deleteStartIdx = startIdx;
            this._deleteEndIdx = endIdx;
            this._deleteCurrentPagingStyle = currentPagingStyle;
            this._deleteDisplayAdvancedParams = displayAdvancedParams;
            this._deleteOrderParam = orderParam;
            this._deleteSearchExecuted = searchExecuted;
            // The year is kept as the raw string; unlike the dates and budget values, it is not
            // parsed here.
            this._deleteYear = year;
            // DateTime.TryParse without a culture uses the current thread culture and returns
            // false for null, empty or malformed text. Such input is stored as null instead of
            // raising an error; example: "abc" leaves _deletePublishingDateFrom null.
            System.DateTime _publishingDateFromParsed;
            if (System.DateTime.TryParse(publishingDateFrom, out _publishingDateFromParsed)) {
                this._deletePublishingDateFrom = _publishingDateFromParsed;
            }
            else {
                this._deletePublishingDateFrom = null;
            }
            System.DateTime _publishingDateToParsed;
            if (System.DateTime.TryParse(publishingDateTo, out _publishingDateToParsed)) {
                this._deletePublishingDateTo = _publishingDateToParsed;
            }
            else {
                this._deletePublishingDateTo = null;
            }
            System.DateTime _versionDateFromParsed;
            if (System.DateTime.TryParse(versionDateFrom, out _versionDateFromParsed)) {
                this._deleteVersionDateFrom = _versionDateFromParsed;
            }
            else {
                this._deleteVersionDateFrom = null;
            }
            System.DateTime _versionDateToParsed;
            if (System.DateTime.TryParse(versionDateTo, out _versionDateToParsed)) {
                this._deleteVersionDateTo = _versionDateToParsed;
            }
            else {
                this._deleteVersionDateTo = null;
            }
            // The lookup arguments come in pairs: the hidden code or ID plus the text shown to the
            // user, stored separately.
            this._deleteLocationCode = locationCode;
            this._deleteLocationCodeText = locationCodeText;
            this._deleteBusinessOperationId = businessOperationId;
            this._deleteBusinessOperationIdText = businessOperationIdText;
            // The budget bounds are parsed with NumberStyles.Number under
            // MvcCultureHelper.Current, which allows a sign, thousands separators and a decimal
            // point but not currency symbols or exponents; example: in a culture using a comma for
            // decimals, "1.234,5" becomes 1234.5, while unparsable text becomes null.
            decimal _budgetGlobalValueFromParsed;
            if (decimal.TryParse(budgetGlobalValueFrom, System.Globalization.NumberStyles.Number, Fenlalio.CommonLibrary.MvcLib.Helpers.MvcCultureHelper.Current, out _budgetGlobalValueFromParsed)) {
                this._deleteBudgetGlobalValueFrom = _budgetGlobalValueFromParsed;
            }
            else {
                this._deleteBudgetGlobalValueFrom = null;
            }
            decimal _budgetGlobalValueToParsed;
            if (decimal.TryParse(budgetGlobalValueTo, System.Globalization.NumberStyles.Number, Fenlalio.CommonLibrary.MvcLib.Helpers.MvcCultureHelper.Current, out _budgetGlobalValueToParsed)) {
                this._deleteBudgetGlobalValueTo = _budgetGlobalValueToParsed;
            }
            else {
                this._deleteBudgetGlobalValueTo = null;
            }
            this._deleteBaseState = baseState;
            this._deleteCreateAuthor = createAuthor;
            this._deleteVersionAuthor = versionAuthor;
            // With storage enabled, the model is rebuilt for each request. The order matters:
            // attributes must exist before bound arguments are written into them, and defaults
            // come after so they fill only what the arguments left null. The context URL is
            // updated last, once the model is complete.
            if ((this.ModelStorageEnabled == true)) {
                this.BeforeModelInstanciation();
                // A missing perspective falls back to the enum value whose underlying integer is
                // 1, so the model always gets a concrete perspective here.
                this.Model = new AlneDex.BLTemplate.Mvc.App.Models.AnnualPurchasingPlanManagementBulkActionModel(AlneDex.BLTemplate.Mvc.App.Models.AnnualPurchasingPlanManagementBulkActionInitActionEnum.Delete, ((AlneDex.BLTemplate.Mvc.App.Models.AnnualPurchasingPlanManagementBulkActionPerspectiveEnum)(_currentPerspective.HasValue ? ((int)(_currentPerspective.Value)) : ((int)(1)))));
                this.AfterModelInstanciation();
                this.InitializeModelAttributes();
                this.ProcessDeleteBoundArguments();
                this.SetModelDefaultValues();
                this.UpdateCurrentContextUrl();
            }
            // The rest of the action follows the same gate as PrintPDF: credits, then the
            // before-action meta action, then DeleteInternal, then the after-action meta action.
            // The credit helper is called only on success.
            System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();
            if (this.HasCreditsToPerformAction("AnnualPurchasingPlanManagementBulkAction.Delete")) {
                if (this.ExecuteBeforeActionMetaAction("Delete")) {
                    result = this.DeleteInternal();
                    this.ExecuteAfterActionMetaAction("Delete");
                    if (this.IsActionSuccesful()) {
                        // The credit key is built from the screen code plus
                        // ".AnnualPurchasingPlanManagementBulkAction.Delete", which keeps credit
                        // tracking for this action apart from PrintPDF.
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".AnnualPurchasingPlanManagementBulkAction.Delete"), "AnnualPurchasingPlanManagementBulkAction", "BusinessLine");
                    }
                }
                else {
                    this.AddExecuteBeforeActionFailedMessage("Delete");
                    // For Ajax requests the EmptyResult is returned with only the added message;
                    // other requests rebuild the elements and render the view again.
                    if ((System.Web.Mvc.AjaxRequestExtensions.IsAjaxRequest(this.Request) != true)) {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else {
                this.AddCreditsInsufficientMessage();
                if ((System.Web.Mvc.AjaxRequestExtensions.IsAjaxRequest(this.Request) != true)) {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }
            return result;
        }
    }
}
