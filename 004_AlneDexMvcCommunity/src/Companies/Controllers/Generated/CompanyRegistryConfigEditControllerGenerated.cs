/*
 * Builds the element tree for the company registry configuration edit screen and stores the
 * finished roots in ViewData under "frmMainForm" and "breadcrumbKey" for the view to render. Each
 * Initialize method shown first checks whether its field is null, so the element is created once
 * and later calls reuse it. The main form is built top-down: the form creates the main table, the
 * table creates its four rows in order, the top row creates its cell, and that cell creates the
 * toolbar. The class also overrides the release, area, controller, view and screen-code names, and
 * exposes the remove-target ids and a popup model key as public read-write properties.
 */
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Routing;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layout;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.Mvc.Community.Companies.Models;
using System;
using System.Web;
using System.Web.Mvc;
using System.Collections.Generic;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.Common.Utils;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Types;

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated {
    /// <summary>
    /// Generated controller for the CompanyRegistryConfigEdit screen.
    /// </summary>
    public abstract partial class CompanyRegistryConfigEditControllerGenerated : CommunityControllerBase<CompanyRegistryConfigEditModel> {
        /// <summary>
        /// Also used as the AreaName of the breadcrumb's management-link redirect, so that link
        /// always points into this same area.
        /// </summary>
        private const string AREA_NAME = "Companies";
        private const string CONTROLLER_NAME = "CompanyRegistryConfigEdit";
        private const string VIEW_NAME = "CompanyRegistryConfigEdit";
        private CompanyRegistryConfigEditPerspectiveEnum? _currentPerspective;
        private CompanyRegistryConfigEditInitActionEnum? _currentInitAction;
        /// <summary>
        /// The element fields below stay null until their Initialize method runs. Each initializer
        /// shown tests its field for null first, so a second call keeps the existing element and
        /// does not append it to its parent again.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        protected MVCViewTable _frmMainFormTblMainTable;
        protected MVCViewTableRow _frmMainFormTblMainTableTrRowTop;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRowTopTdCell1;
        /// <summary>
        /// Typed with ToolBarEnum, the same type GetToolBarSelectedItem returns, so the selected
        /// item can be matched against this toolbar's items.
        /// </summary>
        protected MVCViewToolBarWidget<ToolBarEnum> _tbToolBar;
        protected MVCViewButton _btnSaveButton;
        protected MVCViewButton _btnEditButton;
        protected MVCViewButton _btnSaveAsNewButton;
        protected MVCViewButton _tbToolBarBtnClosePopUp;
        protected MVCViewLink _tbToolBarLnkBack;
        protected MVCViewTableRow _frmMainFormTblMainTableTrFormRow;
        protected MVCViewTableCell _frmMainFormTblMainTableTrFormRowTdCell1;
        protected MVCViewFieldSet _fdsFormFieldSetP2Gen;
        protected MVCViewTable _fdsFormFieldSetP2GenTblFormTable;
        protected MVCViewTableRow _fdsFormFieldSetP2GenTblFormTableTrRow1;
        protected MVCViewTableCell _fdsFormFieldSetP2GenTblFormTableTrRow1TdCell1;
        protected MVCViewLabel _lblPortalLabel;
        protected MVCViewTableCell _fdsFormFieldSetP2GenTblFormTableTrRow1TdCell2;
        protected MVCViewSelect _selPortal;
        protected MVCViewTableCell _fdsFormFieldSetP2GenTblFormTableTrRow1TdCell3;
        protected MVCViewTableRow _fdsFormFieldSetP2GenTblFormTableTrRow2;
        protected MVCViewTableCell _fdsFormFieldSetP2GenTblFormTableTrRow2TdCell1;
        protected MVCViewBreakline _fdsFormFieldSetP2GenTblFormTableTrRow2TdCell1Brkbr;
        protected MVCViewLabel _lblMarketplacesText;
        protected MVCViewTableRow _fdsFormFieldSetP2GenTblFormTableTrRow3;
        protected MVCViewTableCell _fdsFormFieldSetP2GenTblFormTableTrRow3TdCell1;
        protected MVCViewBreakline _fdsFormFieldSetP2GenTblFormTableTrRow3TdCell1Brkbr;
        protected MVCViewAddRemoveList _arlMarkets;
        protected MVCViewTableRow _fdsFormFieldSetP2GenTblFormTableTrRow4;
        protected MVCViewTableCell _fdsFormFieldSetP2GenTblFormTableTrRow4TdCell1;
        protected MVCViewBreakline _fdsFormFieldSetP2GenTblFormTableTrRow4TdCell1Brkbr;
        protected MVCViewLabel _lblActionsText;
        protected MVCViewTableRow _fdsFormFieldSetP2GenTblFormTableTrRow5;
        protected MVCViewTableCell _fdsFormFieldSetP2GenTblFormTableTrRow5TdCell1;
        protected MVCViewBreakline _fdsFormFieldSetP2GenTblFormTableTrRow5TdCell1Brkbr;
        protected MVCViewAddRemoveList _arlActions;
        protected MVCViewTableRow _fdsFormFieldSetP2GenTblFormTableTrRow6;
        protected MVCViewTableCell _fdsFormFieldSetP2GenTblFormTableTrRow6TdCell1;
        protected MVCViewBreakline _fdsFormFieldSetP2GenTblFormTableTrRow6TdCell1Brkbr;
        protected MVCViewLabel _lblDocsText;
        protected MVCViewTableRow _fdsFormFieldSetP2GenTblFormTableTrRow7;
        protected MVCViewTableCell _fdsFormFieldSetP2GenTblFormTableTrRow7TdCell1;
        protected MVCViewGrid _grdGridDocumentList;
        protected MVCViewDiv _fdsFormFieldSetP2GenTblFormTableTrRow7TdCell1DivButtons;
        protected MVCViewButton _btnAddDoc;
        protected MVCViewTableRow _frmMainFormTblMainTableTrScreenRow;
        protected MVCViewTableCell _frmMainFormTblMainTableTrScreenRowTdCell1;
        protected MVCViewFieldSet _fdsRegionsFieldSet;
        protected MVCViewTable _fdsRegionsFieldSetTblRegionsTable;
        protected MVCViewTableRow _fdsRegionsFieldSetTblRegionsTableTrMutliLanguageRow;
        protected MVCViewTableCell _fdsRegionsFieldSetTblRegionsTableTrMutliLanguageRowTdMutliLanguageCell;
        protected MVCViewDiv _divMultiLanguageElementsContainer;
        protected MVCViewSpan _spnMultiLanguageChangeSpan;
        protected MVCViewSelect _selMultiLanguageSelect;
        protected MVCViewTableCell _fdsRegionsFieldSetTblRegionsTableTrMutliLanguageRowTdCell2;
        protected MVCViewDiv _fdsRegionsFieldSetTblRegionsTableTrMutliLanguageRowTdCell2DivButtons;
        protected MVCViewButton _btnAddRegionButton;
        protected MVCViewTableRow _fdsRegionsFieldSetTblRegionsTableTrSeparatorRow;
        protected MVCViewTableCell _fdsRegionsFieldSetTblRegionsTableTrSeparatorRowTdSeparatorCell;
        protected MVCViewBreakline _fdsRegionsFieldSetTblRegionsTableTrSeparatorRowTdSeparatorCellBrkBreakline;
        protected MVCViewTableRow _fdsRegionsFieldSetTblRegionsTableTrRow2;
        protected MVCViewTableCell _tdScreenPreviewCell;
        protected MVCViewRepeater _rptScreenPreview;
        protected MVCViewTableRow _frmMainFormTblMainTableTrRowBottom;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRowBottomTdCell1;
        /// <summary>
        /// The bottom placeholder toolbar has its own button and link fields, separate from the top
        /// toolbar's, so each toolbar holds its own element instances.
        /// </summary>
        protected MVCViewToolBarWidget<ToolBarEnum> _tbToolBarPlaceholder;
        protected MVCViewButton _tbToolBarPlaceholderBtnSaveButton;
        protected MVCViewButton _tbToolBarPlaceholderBtnEditButton;
        protected MVCViewButton _tbToolBarPlaceholderBtnSaveAsNewButton;
        protected MVCViewButton _tbToolBarPlaceholderBtnClosePopUp;
        protected MVCViewLink _tbToolBarPlaceholderLnkBack;
        /// <summary>
        /// Nullable ids that are read and written only through the public properties below. They
        /// hold whatever the caller last set, and null until something is set.
        /// </summary>
        private long? _removeSelectedFieldFieldId;
        private long? _removeSelectedFieldRegionId;
        private long? _removeSelectedDocDocId;
        private long? _removeFieldGroupId;
        private long? _updateId;
        private long? _viewId;
        private string _onFieldGroupConfirmedPopupModelKey;
        /// <summary>
        /// Filled on the first call to BreadCrumbAvailabledScreenCodes and then returned as is.
        /// </summary>
        private List<string> availableScreenCodes;
        /// <summary>
        /// Default hook returns null. A derived class can override it to report which ToolBarEnum
        /// item should be shown as selected.
        /// </summary>
        protected virtual ToolBarEnum? GetToolBarSelectedItem() {
            return null;
        }
        public override string ReleaseName {
            get {
                return "Community";
            }
        }
        public override string AreaName {
            get {
                return AREA_NAME;
            }
        }
        public override string ControllerName {
            get {
                return CONTROLLER_NAME;
            }
        }
        public override string ViewName {
            get {
                return VIEW_NAME;
            }
        }
        /// <summary>
        /// The same string is the prefix of the breadcrumb title's localisation key built in
        /// InitializeBreadCrumbElement.
        /// </summary>
        public override string ScreenCode {
            get {
                return "Community.Companies.CompanyRegistryConfigEdit";
            }
        }
        public long? RemoveSelectedFieldFieldId {
            get {
                return _removeSelectedFieldFieldId;
            }
            set {
                _removeSelectedFieldFieldId = value;
            }
        }
        public long? RemoveSelectedFieldRegionId {
            get {
                return _removeSelectedFieldRegionId;
            }
            set {
                _removeSelectedFieldRegionId = value;
            }
        }
        public long? RemoveSelectedDocDocId {
            get {
                return _removeSelectedDocDocId;
            }
            set {
                _removeSelectedDocDocId = value;
            }
        }
        public long? RemoveFieldGroupId {
            get {
                return _removeFieldGroupId;
            }
            set {
                _removeFieldGroupId = value;
            }
        }
        public string OnFieldGroupConfirmedPopupModelKey {
            get {
                return _onFieldGroupConfirmedPopupModelKey;
            }
            set {
                _onFieldGroupConfirmedPopupModelKey = value;
            }
        }
        /// <summary>
        /// Builds the breadcrumb once, in list order: the title label for the current perspective,
        /// the management link, then the dashboard link. Model must be non-null when this runs,
        /// because the title key reads Model.CurrentPerspective.
        /// </summary>
        public override void InitializeBreadCrumbElement() {
            if (_breadcrumb == null) {
                _breadcrumb = new MVCViewBreadCrumb(null) {
                    Id = "breadcrumb",
                    Controller = this,
                    _list = new List<MVCViewElement>()
                };
                // The key is the screen code plus the perspective plus "_Title". For example, a
                // perspective of Edit gives
                // "Community.Companies.CompanyRegistryConfigEdit.Edit_Title".
                MVCViewLabel titleLabel = new MVCViewLabel("Community.Companies.CompanyRegistryConfigEdit." + Model.CurrentPerspective + "_Title") {
                    Controller = this,
                    CssClass = "BreadCrumbLabel"
                };
                // The text is wrapped in a delegate, so InitializePerspectivePlaceholderValue runs
                // when the value is read, not while the breadcrumb is being built.
                titleLabel.Text = new DelegateValueWrapper<string>(() => InitializePerspectivePlaceholderValue("Title", titleLabel).Value);
                _breadcrumb._list.Add(titleLabel);
                MVCViewLink managementLink = new MVCViewLink("Community.Companies.CompanyRegistryConfigManagement.BreadCrumb") {
                    Controller = this,
                    Text = new StringValueWrapper("Company Registry Config Management"),
                    CssClass = "BreadCrumbLink"
                };
                _breadcrumb._list.Add(managementLink);
                // Clicking the link redirects to the Index action of
                // CompanyRegistryConfigManagement in the Community release and this controller's
                // area.
                managementLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger() {
                    Controller = this,
                    ActionName = "Index",
                    AreaName = AREA_NAME,
                    ControllerName = "CompanyRegistryConfigManagement",
                    ReleaseName = "Community"
                });
                // The screen codes added here match the list returned by
                // BreadCrumbAvailabledScreenCodes.
                _breadcrumb.ScreenCodes.Add("Community.Companies.CompanyRegistryConfigManagement");
                MVCViewLink dashboardLink = new MVCViewLink("Community.Common.AdminDashboard.BreadCrumb") {
                    Controller = this,
                    Text = new StringValueWrapper("Admin Dashboard"),
                    CssClass = "BreadCrumbLink"
                };
                _breadcrumb._list.Add(dashboardLink);
                // Unlike the management link, this redirect goes to the Common area, to the
                // AdminDashboard controller's Index action.
                dashboardLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger() {
                    Controller = this,
                    ActionName = "Index",
                    AreaName = "Common",
                    ControllerName = "AdminDashboard",
                    ReleaseName = "Community"
                });
                _breadcrumb.ScreenCodes.Add("Community.Common.AdminDashboard");
                // ViewData is set only inside the null guard, so it is written on the first call
                // that builds the breadcrumb.
                ViewData["breadcrumbKey"] = _breadcrumb;
            }
        }
        /// <summary>
        /// Each call returns the same list instance, so a caller that adds to or removes from it
        /// changes the cached list for later calls.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes() {
            if (availableScreenCodes == null) {
                availableScreenCodes = new List<string>();
                availableScreenCodes.Add("Community.Companies.CompanyRegistryConfigManagement");
                availableScreenCodes.Add("Community.Common.AdminDashboard");
            }
            return availableScreenCodes;
        }
        protected override bool DisableAccessValidation() {
            return false;
        }
        /// <summary>
        /// Root of the form tree. The main table is built before it is added, so the form never
        /// holds a null child. The form has no ParentElement.
        /// </summary>
        public virtual void InitializeMainFormElement() {
            if (_frmMainForm == null) {
                _frmMainForm = new MVCViewForm(null) {
                    Controller = this,
                    Id = "frmMainForm"
                };
                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // This must run before the Add below. Otherwise _frmMainFormTblMainTable would
                // still be null when it is added.
                InitializeMainFormMainTableElement();
                _frmMainForm.ChildElements.Add(_frmMainFormTblMainTable);
                ViewData["frmMainForm"] = _frmMainForm;
            }
        }
        /// <summary>
        /// The table's ParentElement is read from _frmMainForm when the table is created. If this
        /// runs before InitializeMainFormElement has created the form, the parent stays null.
        /// </summary>
        public virtual void InitializeMainFormMainTableElement() {
            if (_frmMainFormTblMainTable == null) {
                _frmMainFormTblMainTable = new MVCViewTable(null) {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable",
                    CssClass = "FormContainer",
                    ParentElement = _frmMainForm
                };
                _frmMainFormTblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The rows are added in render order: toolbar row, form row, screen row, bottom
                // row. Each initializer runs just before its Add, so the row exists when it is
                // appended.
                InitializeMainFormMainTableRowTopElement();
                _frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrRowTop);
                InitializeMainFormMainTableFormRowElement();
                _frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrFormRow);
                InitializeMainFormMainTableScreenRowElement();
                _frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrScreenRow);
                InitializeMainFormMainTableRowBottomElement();
                _frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrRowBottom);
            }
        }
        public virtual void InitializeMainFormMainTableRowTopElement() {
            if (_frmMainFormTblMainTableTrRowTop == null) {
                // The parent reference is taken from _frmMainFormTblMainTable as it is at this
                // moment. InitializeMainFormMainTableElement sets that field before calling this
                // method.
                _frmMainFormTblMainTableTrRowTop = new MVCViewTableRow(null) {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRowTop",
                    ParentElement = _frmMainFormTblMainTable
                };
                // A row holds its children in a Cells collection, not in ChildElements like the
                // form, table and cell.
                _frmMainFormTblMainTableTrRowTop.Cells = new MVCViewTableCellCollection();
                InitializeMainFormMainTableRowTopCell1Element();
                _frmMainFormTblMainTableTrRowTop.Cells.Add(_frmMainFormTblMainTableTrRowTopTdCell1);
            }
        }
        public virtual void InitializeMainFormMainTableRowTopCell1Element() {
            if (_frmMainFormTblMainTableTrRowTopTdCell1 == null) {
                // The cell's ParentElement is the top row, which
                // InitializeMainFormMainTableRowTopElement has already assigned before calling
                // this method.
                _frmMainFormTblMainTableTrRowTopTdCell1 = new MVCViewTableCell(null) {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRowTop_tdCell1",
                    ParentElement = _frmMainFormTblMainTableTrRowTop
                };
                _frmMainFormTblMainTableTrRowTopTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The toolbar is created and then placed in this cell, so it renders at the top of
                // the main table, above the form row.
                InitializeToolBarElement();
                _frmMainFormTblMainTableTrRowTopTdCell1.ChildElements.Add(_tbToolBar);
            }
        }
    }
}
