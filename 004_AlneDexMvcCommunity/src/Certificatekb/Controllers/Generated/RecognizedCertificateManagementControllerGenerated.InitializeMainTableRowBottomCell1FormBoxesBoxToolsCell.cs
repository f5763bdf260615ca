/*
 * Builds part of the recognized-certificate management screen and handles its PDF print action.
 * Each Initialize method creates its element only while the backing field is null, and
 * CleanElements resets those fields so a later call rebuilds them. InitializeElements builds the
 * element tree and then applies model state: the advanced-search flag, grid state, extra folders
 * and a final hook. The perspective placeholder methods pick grid-title text by the model's
 * current perspective. SetModelDefaultValues fills only unset model values and reads
 * Model.SearchCriteria.Value, which InitializeModelAttributes creates, while PrintPDF updates the
 * model from the posted form, checks credits and the before-action meta action, and renders the
 * view or an empty result.
 */
using System;
using System.Configuration;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Attributes;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Exceptions.Base;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Services.Contracts;
using Fenlalio.CommonLibrary.MvcBase.Resources;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Utils;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.Services.Community.Contracts.Certificatekb;
using AlneDex.Mvc.Community.Certificatekb.Controllers;
using AlneDex.Mvc.Community.Certificatekb.Models;

namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated {
    public abstract partial class RecognizedCertificateManagementControllerGenerated : CommunityManagementControllerBase<RecognizedCertificateManagementModel> {

        /// <summary>
        /// Initializes the element "tblMainTableTrRowBottomTdCell1FormBoxesBoxToolsCellElement".
        /// <para>ID: tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell.</para>
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement() {
            // The null check makes this a one-time build. Once CleanElements nulls the field, the
            // next call builds a fresh cell.
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell == null) {
                // ParentElement takes whatever the boxes-row field holds at this moment, so that
                // row should be initialized before this cell. The cell takes 32% of the row width.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = new MVCViewTableCell() {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell",
                    Width = new Unit("32%"),
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                // The child box must be built before the Add below. Otherwise the field passed to
                // Add would still be null.
                InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement();
                // This Add sits inside the outer null guard, so repeated calls never add the tools
                // box to the same cell twice.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools);
            }
        }
        /// <summary>
        /// Initializes the element "tblMainTableTrRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement".
        /// <para>ID: tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools.</para>
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement() {
            // This uses the same lazy guard as the cell. If the box already exists, nothing is
            // rebuilt or re-titled.
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools == null) {
                // One wrapper instance is handed to both HelpText and Title in the initializer.
                StringValueWrapper emptyString = new StringValueWrapper(string.Empty);
                // The constructor argument is the box's sentence code: the screen path followed by
                // the same string used as Id.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = new MVCViewLinkBoxWidget("Community.Certificatekb.RecognizedCertificateManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools") {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools",
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell,
                    HelpText = emptyString,
                    Title = emptyString
                };
                // Title is replaced after construction with a new "Tools" wrapper. The shared
                // wrapper from above stays only as HelpText.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools.Title = new StringValueWrapper("Tools");
            }
        }
        /// <summary>
        /// Initializes the view's elements.
        /// </summary>
        public override void InitializeElements() {
            // The base initialization runs first, so the elements built here can rely on whatever
            // it sets up.
            base.InitializeElements();
            // InitializeMainFormElement must create the search widget field, because the next
            // lines write to it without a null check.
            InitializeMainFormElement();
            // The advanced-search flag is copied only when the model's nullable value holds
            // something. Otherwise the widget keeps its own ShowAdvancedSearch setting.
            if (Model.DisplayAdvancedParams.Value.HasValue) {
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
            }
            // Grid state and extra folders are applied after the tree exists. The
            // OnAfterInitializeElements hook runs last, so overrides see the finished tree.
            SetGridState();
            AddExtraFolders();
            OnAfterInitializeElements();
        }
        /// <summary>
        /// Obtains the value wrapper for placeholders which change by the certificate perspective.
        /// </summary>
        /// <param name="key">The key of the value wrapper.</param>
        /// <param name="element">An element which should apply the sentence code.</param>
        /// <returns>A value wrapper.</returns>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element) {
            // The wrapper stays null for any key other than "GridTitle" and for any perspective
            // outside the four cases, and callers receive that null.
            IValueWrapper<string> valueWrapper = null;
            // For example, with CurrentPerspective Active and key "GridTitle", the result is
            // "ACTIVE PROVIDERS" and the element gets the sentence code ending in
            // Active_GridTitle.
            switch (Model.CurrentPerspective) {
                case RecognizedCertificateManagementPerspectiveEnum.LastModified:
                    if (key == "GridTitle") {
                        valueWrapper = new StringValueWrapper("LAST MODIFIED PROVIDERS");
                        // A null element is allowed. Then only the text wrapper is returned and no
                        // sentence code is set.
                        if (element != null) {
                            element.SetSentenceCode("Community.Certificatekb.RecognizedCertificateManagement.LastModified_GridTitle");
                        }
                    }
            
                    break;
                case RecognizedCertificateManagementPerspectiveEnum.All:
                    if (key == "GridTitle") {
                        valueWrapper = new StringValueWrapper("ALL PROVIDERS");
                        if (element != null) {
                            element.SetSentenceCode("Community.Certificatekb.RecognizedCertificateManagement.All_GridTitle");
                        }
                    }
            
                    break;
                case RecognizedCertificateManagementPerspectiveEnum.Active:
                    if (key == "GridTitle") {
                        valueWrapper = new StringValueWrapper("ACTIVE PROVIDERS");
                        if (element != null) {
                            element.SetSentenceCode("Community.Certificatekb.RecognizedCertificateManagement.Active_GridTitle");
                        }
                    }
            
                    break;
                case RecognizedCertificateManagementPerspectiveEnum.Inactive:
                    if (key == "GridTitle") {
                        valueWrapper = new StringValueWrapper("INACTIVE PROVIDERS");
                        if (element != null) {
                            element.SetSentenceCode("Community.Certificatekb.RecognizedCertificateManagement.Inactive_GridTitle");
                        }
                    }
            
                    break;
            }

            return valueWrapper;
        }
        /// <summary>
        /// Obtains the help text for the certificate perspective placeholders.
        /// </summary>
        /// <param name="key">The key of the value wrapper.</param>
        /// <returns>A value wrapper.</returns>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key) {
            // This follows the same switch shape as the placeholder value. A wrapper is produced
            // only for "GridTitle" in the four listed perspectives, and every other case returns
            // null.
            IValueWrapper<string> valueWrapper = null;
            switch (Model.CurrentPerspective) {
                case RecognizedCertificateManagementPerspectiveEnum.LastModified:
                    if (key == "GridTitle") {
                        valueWrapper = new StringValueWrapper("");
                    }
            
                    break;
                case RecognizedCertificateManagementPerspectiveEnum.All:
                    if (key == "GridTitle") {
                        valueWrapper = new StringValueWrapper("");
                    }
            
                    break;
                case RecognizedCertificateManagementPerspectiveEnum.Active:
                    if (key == "GridTitle") {
                        valueWrapper = new StringValueWrapper("");
                    }
            
                    break;
                case RecognizedCertificateManagementPerspectiveEnum.Inactive:
                    if (key == "GridTitle") {
                        valueWrapper = new StringValueWrapper("");
                    }
            
                    break;
            }

            return valueWrapper;
        }
        /// <summary>
        /// Obtains the tool tip for the certificate perspective placeholders.
        /// </summary>
        /// <param name="key">The key of the value wrapper.</param>
        /// <returns>A value wrapper.</returns>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key) {
            // Like the help-text method, this returns a wrapper only for "GridTitle" in the four
            // listed perspectives and null in every other case.
            IValueWrapper<string> valueWrapper = null;
            switch (Model.CurrentPerspective) {
                case RecognizedCertificateManagementPerspectiveEnum.LastModified:
                    if (key == "GridTitle") {
                        valueWrapper = new StringValueWrapper("");
                    }
            
                    break;
                case RecognizedCertificateManagementPerspectiveEnum.All:
                    if (key == "GridTitle") {
                        valueWrapper = new StringValueWrapper("");
                    }
            
                    break;
                case RecognizedCertificateManagementPerspectiveEnum.Active:
                    if (key == "GridTitle") {
                        valueWrapper = new StringValueWrapper("");
                    }
            
                    break;
                case RecognizedCertificateManagementPerspectiveEnum.Inactive:
                    if (key == "GridTitle") {
                        valueWrapper = new StringValueWrapper("");
                    }
            
                    break;
            }

            return valueWrapper;
        }
        /// <summary>
        /// Clears all local elements.
        /// </summary>
        protected virtual void CleanElements() {
            // Nulling each field reopens the lazy guards in the Initialize methods, so the next
            // InitializeElements builds new element objects instead of reusing old ones.
            _frmMainForm = null;
            _tblMainTable = null;
            _tblMainTableTrRowTop = null;
            _tblMainTableTrRowTopTdCell1 = null;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders = null;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateRCTopButton = null;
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
            _txtReference = null;
            _txtName = null;
            _selCertificateType = null;
            _selRegisterCompany = null;
            _selRegisterUser = null;
            _selAuthenticateUser = null;
            _selSignDocuments = null;
            _selSignDocumentsWithRepresentation = null;
            _selDataEncryption = null;
            _dtmbLastChangeDateFrom = null;
            _dtmbLastChangeDateTo = null;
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
            _lnkCreateRCBoxLink = null;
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
            // The tools cell and its box are cleared together. If only the cell were cleared, the
            // box guard would skip its build and the old box, still pointing at the old cell as
            // parent, would be added to the new cell.
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = null;
        }
        /// <summary>
        /// Set's default values for elements in the controller's model.
        /// </summary>
        protected override void SetModelDefaultValues() {
            // Each default is written only when the value is unset, so values already held by the
            // model are kept.
            if (!Model.CustomSearchMode.HasValue) {
                Model.CustomSearchMode.Value = false;
            }
            if (!Model.CurrentPagingStyle.HasValue) {
                Model.CurrentPagingStyle.Value = 0;
            }
            if (!Model.SearchExecuted.HasValue) {
                Model.SearchExecuted.Value = false;
            }
            if (!Model.DisplayAdvancedParams.HasValue) {
                Model.DisplayAdvancedParams.Value = false;
            }
            if (!Model.StartIndex.HasValue) {
                // Row indexes start at 1 while PageNumber starts at 0. For example, with
                // DefaultGridPageSize set to 20, the first page spans rows 1 to 20.
                Model.StartIndex.Value = 1;
            }
            if (!Model.EndIndex.HasValue) {
                // int.Parse throws ArgumentNullException when the DefaultGridPageSize setting is
                // absent and FormatException when it is not numeric.
                Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
            if (!Model.PageNumber.HasValue) {
                Model.PageNumber.Value = 0;
            }
            // This dereferences SearchCriteria.Value, so InitializeModelAttributes must have
            // created it. The default order comes from the perspective's enum name, for example
            // "Active".
            if (!Model.SearchCriteria.Value.OrderParam.HasValue) {
                Model.SearchCriteria.Value.OrderParam.Value =  GetDefaultSearchOrderByFolder(Model.CurrentPerspective.ToString());
            }
        }
        /// <summary>
        /// Initializes the controller's model attributes.
        /// </summary>
        protected override void InitializeModelAttributes() {
            // Any existing search criteria object is replaced by a new one here.
            Model.SearchCriteria.Value = new RecognizedCertificateSearchQueryQueryParametersModel();
            Model.CustomQueryResult.Value = new NodeBase<QueryResultRowModelValueNode>();
            // Each node tree gets InitializeChildNodes right after its root is created, before
            // anything can add rows or columns to it.
            Model.CustomQueryResult.Value.InitializeChildNodes();
            Model.CustomQueryColumns.Value = new NodeBase<QueryResultColumnModelValueNode>();
            Model.CustomQueryColumns.Value.InitializeChildNodes();
        }
        /// <summary>
        /// [Print PDF] Checks the credits and meta actions and executes the PrintPDF action.
        /// </summary>
        public ActionResult PrintPDF(FormCollection frmData) {
            // A model is created here only when model storage is disabled and no model exists yet.
            // Otherwise the existing model is used.
            if (!ModelStorageEnabled && Model == null) {
                InitializeModel(false, null, null);
            }
            // Posted form values are merged before the credit check, so the view rendered on
            // failure shows what the user submitted.
            UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();
            ActionResult result = new EmptyResult();
            // The credit key names the screen and action.
            if (HasCreditsToPerformAction("RecognizedCertificateManagement.PrintPDF")) {
                if (ExecuteBeforeActionMetaAction("PrintPDF")) {
                    result = PrintPDFInternal(frmData);
                    // The after-action meta action runs whenever the before-action check passed,
                    // but credits are charged only when the action reports success.
                    ExecuteAfterActionMetaAction("PrintPDF");
                    if (IsActionSuccesful()) {
                        // The charged action code is ScreenCode followed by
                        // ".RecognizedCertificateManagement.PrintPDF".
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".RecognizedCertificateManagement.PrintPDF", "RecognizedCertificateManagement", "Community");
                    }
                }
                else {
                    AddExecuteBeforeActionFailedMessage("PrintPDF");
                    // For an Ajax request, no view is rendered and the result stays the
                    // EmptyResult, with only the failure message added.
                    if (!Request.IsAjaxRequest()) {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else {
                AddCreditsInsufficientMessage();
                // As in the meta-action branch, Ajax requests get the EmptyResult and other
                // requests get the full view carrying the insufficient-credits message.
                if (!Request.IsAjaxRequest()) {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        /// <summary>
        /// Method used to execute controller's logic for PrintPDF action. Can be overriden by the derived class.
        /// </summary>
        protected virtual ActionResult PrintPDFInternal(FormCollection frmData) {
            // By default, the PDF action rebuilds the elements and renders the normal view. A
            // derived controller can override this to produce the actual output.
            InitializeElements();
            return View(ViewName, Model);
        }
        /// <summary>
        /// Populates the model with frmData.
        /// </summary>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData) {
        }
        /// <summary>
        /// Update reference data version norm
        /// </summary>
        private void MainFormUpdateReferenceDataVersionNorm() {
        }
        /// <summary>
        /// Update Extensible attributes
        /// </summary>
        private void MainFormExtensibleAttributesUpdate() {
        }
        /// <summary>
        /// Creates an empty model.
        /// </summary>
        /// <returns>An empty model.</returns>
        protected override RecognizedCertificateManagementModel CreateModel() {
            // New models start with the Index init action and the perspective held in the
            // _currentPerspective field.
            return new RecognizedCertificateManagementModel(RecognizedCertificateManagementInitActionEnum.Index, _currentPerspective);
        }

    }
}
