/*
 * Builds the server-side element tree for a blocking-policy edit screen: a breadcrumb trail plus a
 * main form made of nested tables, rows, cells and toolbars. Each Initialize method creates its
 * element only while the backing field is still null, sets the new element's ParentElement from
 * the parent's field, then calls the initializer of each child and adds that child to its own
 * collection. The order of calls matters: a parent must be created before its children, because a
 * child reads the parent field while it is being built and is never rebuilt later. The breadcrumb
 * and the form root are stored in ViewData under fixed keys for the view to read.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Enums;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Messages;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Mvc.Community.Users;
using AlneDex.Mvc.Community.Users.Controllers;
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    public abstract partial class BlockingPolicyEditControllerGenerated: CommunityControllerBase<BlockingPolicyEditModel>
    {
        #region Enum Declarations
        /// <summary>
        /// Used by AreaName and also by the breadcrumb trigger that leads to
        /// BlockingPolicyManagement, so that link stays in the same area as this screen.
        /// </summary>
        private const String AREA_NAME = "Users";
        /// <summary>
        /// CONTROLLER_NAME and VIEW_NAME hold the same text; ControllerName and ViewName return
        /// them separately, so one can change without the other.
        /// </summary>
        private const String CONTROLLER_NAME = "BlockingPolicyEdit";
        private const String VIEW_NAME = "BlockingPolicyEdit";
        private BlockingPolicyEditPerspectiveEnum? _currentPerspective;
        private BlockingPolicyEditInitActionEnum? _currentInitAction;
        #endregion
        #region Element declarations
        /// <summary>
        /// Root of the form tree; it stays null until InitializeMainFormElement runs, and that null
        /// check is what keeps the form from being built twice.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
        /// <summary>
        /// Each field name joins the short ids of its ancestors, in the same way the Id strings
        /// join them with underscores, e.g. frmMainForm_tblMainTable_trPTTopButtonLineR for the row
        /// below.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmMainFormTblMainTable;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblMainTableTrPTTopButtonLineR;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1;
        /// <summary>
        /// Top toolbar widget, typed by ToolbarEnum; it is created by
        /// InitializeMainFormMainTablePTTopButtonLineRPTTopButtonLineC1ToolbarElement and placed in
        /// the single top cell.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget<ToolbarEnum> _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbar;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnSave;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarBtnClosePopUp;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarLnkBack;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblMainTableTrPTR;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblMainTableTrPTRTdPTC;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnPageTitle;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblMainTableTrMainR;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblMainTableTrMainRTdMainC;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmMainFormTblMainTableTrMainRTdMainCTblContentT;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR1TdCTC1;
        /// <summary>
        /// Each content fieldset holds its own inner table, and the rows and cells of that table
        /// follow the same naming scheme, rooted at the fieldset field instead of at the form.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _fdsPIFSP2Gen;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _fdsPIFSP2GenTblPIT;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsPIFSP2GenTblPITTrPIR1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsPIFSP2GenTblPITTrPIR1TdPIC1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblPolicyNameGen;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsPIFSP2GenTblPITTrPIR1TdPIC2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtPolicyName;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsPIFSP2GenTblPITTrPIR1TdPIC3;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR2TdCTC2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _fdsSIFSP2Gen;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _fdsSIFSP2GenTblSIT;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsSIFSP2GenTblSITTrSIR2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsSIFSP2GenTblSITTrSIR2TdSIC4;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblBlockingPeriodGen;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsSIFSP2GenTblSITTrSIR2TdSIC5;
        /// <summary>
        /// A table nested inside a cell places the numeric box and the select in two cells of one
        /// inner row, so they share one slot of the outer row.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _fdsSIFSP2GenTblSITTrSIR2TdSIC5TblSICT1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsSIFSP2GenTblSITTrSIR2TdSIC5TblSICT1TrSICTR1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsSIFSP2GenTblSITTrSIR2TdSIC5TblSICT1TrSICTR1TdSICTC1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewNumericBox _nbxBlockingPeriod;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsSIFSP2GenTblSITTrSIR2TdSIC5TblSICT1TrSICTR1TdSICTC2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblBlockingnPeriodTypeLabel;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect _selBlockingPeriodType;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsSIFSP2GenTblSITTrSIR2TdSIC6;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsSIFSP2GenTblSITTrEmailToUnblockUserRow;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsSIFSP2GenTblSITTrEmailToUnblockUserRowTdEmailToUnblockUserLabelCell;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblEmailToUnblockUserGen;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsSIFSP2GenTblSITTrEmailToUnblockUserRowTdEmailToUnblockUserTextFieldCell;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtEmailToUnblockUser;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsSIFSP2GenTblSITTrEmailToUnblockUserRowTdEmailToUnblockUserValidationCell;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR3;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR3TdCTC3;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _fdsPACFSP2Gen;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _fdsPACFSP2GenTblPACT;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsPACFSP2GenTblPACTTrPACR1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsPACFSP2GenTblPACTTrPACR1TdPACC1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage _imgInfoCompany;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblTheSelectedCompaniesAreWhereThGen;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsPACFSP2GenTblPACTTrPACR2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsPACFSP2GenTblPACTTrPACR2TdPACC2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnAddCompany;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnRemoveCompany;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsPACFSP2GenTblPACTTrPACR3;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsPACFSP2GenTblPACTTrPACR3TdPACC3;
        /// <summary>
        /// Grid element in the third row of the _fdsPACFSP2Gen fieldset, below the row that holds
        /// the add and remove buttons.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid _grdCompanies;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblMainTableTrPTButtonLine;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblMainTableTrPTButtonLineTdPTBL;
        /// <summary>
        /// Bottom toolbar with its own save, close-popup and back controls; these fields are
        /// separate instances from the matching controls in the top toolbar.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget<ToolbarEnum> _frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolder;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnSave;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnClosePopUp;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderLnkBack;
        #endregion
        #region Virtual Methods
        /// <summary>
        /// Virtual hook that returns null here; a derived class can override it to return a
        /// ToolbarEnum value.
        /// </summary>
        protected virtual ToolbarEnum? GetToolbarSelectedItem()
        {
            return null;
        }
        #endregion
        #region Controller Properties
        /// <summary>
        /// Fixed as "Community", the same ReleaseName that both breadcrumb triggers set, so every
        /// redirect built in this file targets one release.
        /// </summary>
        public override String ReleaseName
        {
            get
            {
                return "Community";
            }
        }
        public override String AreaName
        {
            get
            {
                return AREA_NAME;
            }
        }
        public override String ControllerName
        {
            get
            {
                return CONTROLLER_NAME;
            }
        }
        public override String ViewName
        {
            get
            {
                return VIEW_NAME;
            }
        }
        /// <summary>
        /// The current breadcrumb label's id is this screen code with ".BreadCrumb" appended, and
        /// the other breadcrumb entries follow the same pattern with their own screen codes.
        /// </summary>
        public override String ScreenCode
        {
            get
            {
                return "Community.Users.BlockingPolicyEdit";
            }
        }
        #endregion
        #region Controller Parameter Properties
        /// <summary>
        /// Plain backing field for UpdateId; the setter accepts any value, null included, without
        /// checks.
        /// </summary>
        private long? _updateId;
        public long? UpdateId
        {
            get
            {
                return _updateId;
            }
            set
            {
                _updateId = value;
            }
        }
        #endregion
        #region [Class] BreadCrumb Element
        /// <summary>
        /// Builds the breadcrumb once per controller instance: the current-screen label first, then
        /// the management link, then the dashboard link, each added to _list in that order.
        /// </summary>
        public override void InitializeBreadCrumbElement()
        {
            // The null guard makes repeat calls no-ops, so ViewData keeps the first instance and
            // the ScreenCodes list does not collect duplicates.
            if (this._breadcrumb == null)
            {
                // _list is set here in the initializer, because the Add calls below need an
                // existing list.
                this._breadcrumb = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewBreadCrumb(null)
                {
                    Id = "breadcrumb",
                    Controller = this,
                    _list = new List<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>()
                };
                #region BreadCrumb            
                #region 
                // The current screen is a plain label, not a link, so it has no OnClick trigger,
                // and its screen code is not added to ScreenCodes.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel currentLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Users.BlockingPolicyEdit.BreadCrumb") { Controller = this, CssClass = "BreadCrumbLabel" };
                currentLabel.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Blocking Policy Edit");
                _breadcrumb._list.Add(currentLabel);
                #endregion
                #region 
                // The link's text and id are fixed here; where it goes is decided only by the
                // trigger added to its OnClick below.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink managementLink = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.Users.BlockingPolicyManagement.BreadCrumb") { Controller = this, Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Blocking Policy Management"), CssClass = "BreadCrumbLink" };
                _breadcrumb._list.Add(managementLink);
                #region 
                // On click this redirects to the Index action of BlockingPolicyManagement in this
                // screen's area (AREA_NAME) and release.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger managementTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                    ActionName = "Index",
                    AreaName = AREA_NAME,
                    ControllerName = "BlockingPolicyManagement",
                    ReleaseName = "Community"
                };
                managementLink.OnClick.Add(managementTrigger);
                #endregion
                #region 
                // Records the management screen code, the same value
                // BreadCrumbAvailabledScreenCodes returns first.
                _breadcrumb.ScreenCodes.Add("Community.Users.BlockingPolicyManagement");
                #endregion
                #endregion
                #region 
                // Unlike the management link, this one points into the "Common" area, so its
                // trigger sets that area name directly instead of using AREA_NAME.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink dashboardLink = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.Common.AdminDashboard.BreadCrumb") { Controller = this, Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Admin Dashboard"), CssClass = "BreadCrumbLink" };
                _breadcrumb._list.Add(dashboardLink);
                #region 
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger dashboardTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                    ActionName = "Index",
                    AreaName = "Common",
                    ControllerName = "AdminDashboard",
                    ReleaseName = "Community"
                };
                dashboardLink.OnClick.Add(dashboardTrigger);
                #endregion
                #region 
                _breadcrumb.ScreenCodes.Add("Community.Common.AdminDashboard");
                #endregion
                #endregion
                #endregion//BreadCrumb
                // The view looks up the breadcrumb by this key. The key is only written inside the
                // null guard, so it is set on the call that creates the breadcrumb.
                this.ViewData["breadcrumbKey"] = _breadcrumb;
            }
        }
        /// <summary>
        /// Cache for BreadCrumbAvailabledScreenCodes. It stays null until the first call, and after
        /// that the same list object is returned each time.
        /// </summary>
        private List<String> availableScreenCodes;
        /// <summary>
        /// Returns the management and dashboard screen codes in the same order as the breadcrumb
        /// links. Callers share the cached list, so an Add or Remove made by one caller shows up in
        /// every later result.
        /// </summary>
        public override List<String> BreadCrumbAvailabledScreenCodes()
        {
            if (this.availableScreenCodes == null)
            {
                this.availableScreenCodes = new List<String>();
                availableScreenCodes.Add("Community.Users.BlockingPolicyManagement");
                availableScreenCodes.Add("Community.Common.AdminDashboard");
            }
            return this.availableScreenCodes;
        }
        #endregion//[Class] BreadCrumb Element
        #region [Class] MainForm Element
        /// <summary>
        /// Entry point of the form tree: it creates the form, builds the whole table under it
        /// through InitializeMainFormMainTableElement, and then publishes the form in ViewData.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if (this._frmMainForm == null)
            {
                _frmMainForm = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm(null)
                {
                    Controller = this,
                    Id = "frmMainForm",
                    ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>(),
                };
                // This must run after _frmMainForm is assigned, because the table initializer
                // copies _frmMainForm into ParentElement; called earlier, the table would keep a
                // null parent for good.
                InitializeMainFormMainTableElement();
                _frmMainForm.ChildElements.Add(_frmMainFormTblMainTable);
                // The form goes into ViewData only after its subtree is built. If the form already
                // exists, nothing is rebuilt and ViewData is not written again.
                this.ViewData["frmMainForm"] = _frmMainForm;
            }
        }
        #region [Class] MainFormMainTableMainTable Element
        /// <summary>
        /// Creates the outer table with the FormContainer CSS class and fills it with four rows:
        /// top button line, page title, main content and bottom button line.
        /// </summary>
        public virtual void InitializeMainFormMainTableElement()
        {
            if (this._frmMainFormTblMainTable == null)
            {
                _frmMainFormTblMainTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable",
                    CssClass = "FormContainer",
                    ParentElement = _frmMainForm,
                    ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>(),
                };
                // Each row is initialized and then added straight away, so the table holds its
                // rows in this sequence, and every row initializer finds _frmMainFormTblMainTable
                // already set for its ParentElement.
                InitializeMainFormMainTablePTTopButtonLineRElement();
                _frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrPTTopButtonLineR);
                InitializeMainFormMainTablePTRElement();
                _frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrPTR);
                InitializeMainFormMainTableMainRElement();
                _frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrMainR);
                InitializeMainFormMainTablePTButtonLineElement();
                _frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrPTButtonLine);
            }
        }
        #region [Class] MainFormMainTableMainTablePTTopButtonLineR Element
        /// <summary>
        /// A table row keeps its children in Cells, a MVCViewTableCellCollection, rather than in
        /// the ChildElements collection that the form and table use.
        /// </summary>
        public virtual void InitializeMainFormMainTablePTTopButtonLineRElement()
        {
            if (this._frmMainFormTblMainTableTrPTTopButtonLineR == null)
            {
                _frmMainFormTblMainTableTrPTTopButtonLineR = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trPTTopButtonLineR",
                    ParentElement = _frmMainFormTblMainTable,
                    Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection(),
                };
                // This row has one cell, so the row is complete as soon as that cell has been
                // initialized and added.
                InitializeMainFormMainTablePTTopButtonLineRPTTopButtonLineC1Element();
                _frmMainFormTblMainTableTrPTTopButtonLineR.Cells.Add(_frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1);
            }
        }
        #region [Class] MainFormMainTableMainTablePTTopButtonLineRPTTopButtonLineC1 Element
        /// <summary>
        /// Creates the single cell of the top button line with a column span of 3, so the one
        /// toolbar spans the full width of the table.
        /// </summary>
        public virtual void InitializeMainFormMainTablePTTopButtonLineRPTTopButtonLineC1Element()
        {
            if (this._frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1 == null)
            {
                _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trPTTopButtonLineR_tdPTTopButtonLineC1",
                    ParentElement = _frmMainFormTblMainTableTrPTTopButtonLineR,
                    ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3),
                    ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>(),
                };
                // The toolbar initializer runs after the cell field is set, so the toolbar can use
                // this cell as its parent before it is added to ChildElements.
                InitializeMainFormMainTablePTTopButtonLineRPTTopButtonLineC1ToolbarElement();
                _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1.ChildElements.Add(_frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbar);
                this._frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1.ColumnSpan = (new IntValueWrapper(3));
            }
        }
        #endregion
        #endregion
        #endregion
        #endregion
    }
}
