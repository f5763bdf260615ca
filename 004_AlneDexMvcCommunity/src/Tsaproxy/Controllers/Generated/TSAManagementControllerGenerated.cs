/*
 * Builds a fixed tree of view elements for a page with two navigation links, each next to an icon,
 * and serves the page's GET Index action. InitializeElements calls InitializeMainFormElement. From
 * there one initializer per nested node creates its element only while the backing field is null,
 * links it to the controller and its parent, builds its child and adds it, and the finished form
 * is stored in ViewData. Index may rebuild the model, then checks credits and a before-action hook
 * before IndexInternal. IndexInternal calls the base InitModel, and InitModelInternal, when it
 * runs, asks the service for init data and sets the page name. CleanElements nulls every element
 * field, so the next initialization builds a fresh tree.
 */
using Newtonsoft.Json;
using System;
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Mvc.Community.Tsaproxy.Models;
using System.Collections.Generic;
using AlneDex.Services.Community.Contracts.Tsaproxy;

namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated
{   
    /// <summary>
    /// Generated Mvc Controller for TSAManagement
    /// </summary>
    public abstract class TSAManagementControllerGenerated : CommunityControllerBase<TSAManagementModel>
    {
        /// <summary>
        /// TSAManagementController Area Name
        /// </summary>
        private const string AREA_NAME = "Tsaproxy";
        
        /// <summary>
        /// TSAManagementController class name
        /// </summary>
        private const string CONTROLLER_NAME = "TSAManagement";

        /// <summary>
        /// TSAManagementController view name
        /// </summary>
        private const string VIEW_NAME = "TSAManagement";

        /// <summary>
        /// Optional perspective handed to each new model. When it has no value, Index substitutes
        /// TSAManagementPerspectiveEnum.Default, while CreateModel passes the empty value through
        /// unchanged.
        /// </summary>
        private TSAManagementPerspectiveEnum? _currentPerspective;

        /// <summary>
        /// Root of the element tree. While it is non-null, InitializeMainFormElement does nothing,
        /// so the whole tree is built at most once until CleanElements clears the fields.
        /// </summary>
        protected MVCViewForm _frmMainForm;

        /// <summary>
        /// Outermost table, the form's only child, styled with the "FormContainer" CSS class.
        /// </summary>
        protected MVCViewTable _frmMainFormTblMainTable;

        /// <summary>
        /// Only row of the main table. Like every element field below, it is set by the initializer
        /// whose name follows the same path, and it points back to its container through
        /// ParentElement.
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblMainTableTrMTR1;

        protected MVCViewTableCell _frmMainFormTblMainTableTrMTR1TdMTC1;

        /// <summary>
        /// Table inside the main cell, styled "Form", whose single row and cell hold the links
        /// fieldset.
        /// </summary>
        protected MVCViewTable _frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTable;

        protected MVCViewTableRow _frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1;

        protected MVCViewTableCell _frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1;

        /// <summary>
        /// Fieldset that wraps the links field table; it is the only child of the FSTC1 cell.
        /// </summary>
        protected MVCViewFieldSet _frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1FdsFieldSetLinks;

        /// <summary>
        /// Table styled "Form" with one row, LFTR1, whose two cells LFTC1 and LFTC2 each hold one
        /// icon-and-link pair.
        /// </summary>
        protected MVCViewTable _frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1FdsFieldSetLinksTblLinksFieldTable;

        protected MVCViewTableRow _frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1FdsFieldSetLinksTblLinksFieldTableTrLFTR1;

        protected MVCViewTableCell _frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1FdsFieldSetLinksTblLinksFieldTableTrLFTR1TdLFTC1;

        /// <summary>
        /// Inner table in LFTC1 with one row of two cells: Cell1 for the icon and Cell2 for the
        /// rules link.
        /// </summary>
        protected MVCViewTable _frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1FdsFieldSetLinksTblLinksFieldTableTrLFTR1TdLFTC1TblLinksTable1;

        protected MVCViewTableRow _frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1FdsFieldSetLinksTblLinksFieldTableTrLFTR1TdLFTC1TblLinksTable1TrLT1R1;

        protected MVCViewTableCell _frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1FdsFieldSetLinksTblLinksFieldTableTrLFTR1TdLFTC1TblLinksTable1TrLT1R1TdCell1;

        /// <summary>
        /// Icon shown left of the rules link, built from Images\Portals.gif.
        /// </summary>
        protected MVCViewImage _imgChannelManagerIconP2Gen;

        protected MVCViewTableCell _frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1FdsFieldSetLinksTblLinksFieldTableTrLFTR1TdLFTC1TblLinksTable1TrLT1R1TdCell2;

        /// <summary>
        /// Link whose click trigger redirects to the Index action of TSARulesManagement in this
        /// area.
        /// </summary>
        protected MVCViewLink _lnkTSARulesLinkP3Gen;

        protected MVCViewTableCell _frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1FdsFieldSetLinksTblLinksFieldTableTrLFTR1TdLFTC2;

        /// <summary>
        /// Inner table in LFTC2, laid out like LinksTable1, holding the second icon and the
        /// providers link.
        /// </summary>
        protected MVCViewTable _frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1FdsFieldSetLinksTblLinksFieldTableTrLFTR1TdLFTC2TblLinksTable2;

        protected MVCViewTableRow _frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1FdsFieldSetLinksTblLinksFieldTableTrLFTR1TdLFTC2TblLinksTable2TrLT2R1;

        protected MVCViewTableCell _frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1FdsFieldSetLinksTblLinksFieldTableTrLFTR1TdLFTC2TblLinksTable2TrLT2R1TdCell1;

        /// <summary>
        /// Second icon, built from the same image file as the first one, shown left of the
        /// providers link.
        /// </summary>
        protected MVCViewImage _imgChannelManagerIcon1P2Gen;

        protected MVCViewTableCell _frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1FdsFieldSetLinksTblLinksFieldTableTrLFTR1TdLFTC2TblLinksTable2TrLT2R1TdCell2;

        /// <summary>
        /// Link whose click trigger redirects to the Index action of TSAProviderManagement in this
        /// area.
        /// </summary>
        protected MVCViewLink _lnkTSAProvidersLinkP3Gen;

        /// <summary>
        /// Created lazily by BreadCrumbAvailabledScreenCodes. The same list instance is handed out
        /// on every later call, so anything a caller adds stays visible to later callers for the
        /// controller's lifetime.
        /// </summary>
        private List<string> availableScreenCodes;

        public override string ReleaseName
        {
            get
            {
                // Fixed release label; the same "Community" string is passed to CreditViewAction
                // in Index.
                return "Community";
            }
        }

        /// <summary>
        /// Gets the Controller's Area Name
        /// </summary>
        public override string AreaName
        {
            get
            {
                // "Tsaproxy". The same constant is used as the area of both link redirects, so the
                // target controllers are expected in this area.
                return AREA_NAME;
            }
        }

        /// <summary>
        /// Gets the Controller's Controller Name
        /// </summary>
        public override string ControllerName
        {
            get
            {
                // Returned as a literal. It matches the controller segment that GetIndexHyperLink
                // writes, so the two must change together.
                return "TSAManagement";
            }
        }

        /// <summary>
        /// Gets the Controller's View Name
        /// </summary>
        public override string ViewName
        {
            get
            {
                // Name of the view rendered by every View call in Index and IndexInternal.
                return "TSAManagement";
            }
        }

        /// <summary>
        /// Gets the Controller's screen code
        /// </summary>
        public override string ScreenCode
        {
            get
            {
                // Prefix for the credit key and the screen-label lookup. For example,
                // CreditViewAction receives "Community.Tsaproxy.TSAManagement.TSAManagement.Index"
                // after this value is joined with ".TSAManagement.Index".
                return "Community.Tsaproxy.TSAManagement";
            }
        }

        /// <summary>
        /// Returns an empty list on the first call and the same list afterwards; this screen lists
        /// no screen codes of its own for the breadcrumb.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            // Casting to object forces a plain reference comparison with null, bypassing any
            // overloaded equality operator. Every null check in this class uses the same form.
            if ((object)this.availableScreenCodes == null)
            {
                this.availableScreenCodes = new List<string> {};
            }
            return this.availableScreenCodes;
        }

        /// <summary>
        /// Creates and initializes the MainForm element
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            // The null guard makes repeated calls harmless. A second InitializeElements in the
            // same request reuses the existing tree instead of adding duplicate children.
            if ((object)this._frmMainForm == null)
            {
                // The field is assigned before the child initializer runs, so the main table can
                // take this form as its ParentElement.
                this._frmMainForm = new MVCViewForm();
                this._frmMainForm.Controller = this;
                this._frmMainForm.Id = "frmMainForm";
                // The collection must exist before the child is added below; each container in the
                // tree creates its own collection the same way.
                this._frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The child initializer has to run before the Add because it is what assigns the
                // child field; adding first would insert null. If a child initializer is called
                // directly before its parent, the child keeps a null ParentElement, and the
                // parent's later call skips rebuilding it because of the null guard.
                this.InitializeMainFormMainTableElement();
                this._frmMainForm.ChildElements.Add(this._frmMainFormTblMainTable);
                // Publishes the finished tree under the same key as the form's Id. CleanElements
                // does not remove this entry, so it keeps the old form until this line runs again.
                this.ViewData["frmMainForm"] = this._frmMainForm;
            }
        }

        /// <summary>
        /// Builds the outer table inside the form. Ids are formed by appending "_" and the child's
        /// own part to the parent's Id, for example "frmMainForm" becomes
        /// "frmMainForm_tblMainTable".
        /// </summary>
        public virtual void InitializeMainFormMainTableElement()
        {
            if ((object)this._frmMainFormTblMainTable == null)
            {
                this._frmMainFormTblMainTable = new MVCViewTable();
                this._frmMainFormTblMainTable.Controller = this;
                this._frmMainFormTblMainTable.Id = "frmMainForm_tblMainTable";
                this._frmMainFormTblMainTable.CssClass = "FormContainer";
                // Requires _frmMainForm to be set already; when called through
                // InitializeMainFormElement it is, because the form is assigned before this method
                // runs.
                this._frmMainFormTblMainTable.ParentElement = this._frmMainForm;
                this._frmMainFormTblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainFormMainTableMTR1Element();
                this._frmMainFormTblMainTable.ChildElements.Add(this._frmMainFormTblMainTableTrMTR1);
            }
        }

        /// <summary>
        /// Builds the single row of the outer table, with Id "frmMainForm_tblMainTable_trMTR1".
        /// </summary>
        public virtual void InitializeMainFormMainTableMTR1Element()
        {
            if ((object)this._frmMainFormTblMainTableTrMTR1 == null)
            {
                this._frmMainFormTblMainTableTrMTR1 = new MVCViewTableRow();
                this._frmMainFormTblMainTableTrMTR1.Controller = this;
                this._frmMainFormTblMainTableTrMTR1.Id = "frmMainForm_tblMainTable_trMTR1";
                this._frmMainFormTblMainTableTrMTR1.ParentElement = this._frmMainFormTblMainTable;
                // Rows keep their children in Cells, an MVCViewTableCellCollection, rather than in
                // ChildElements as tables, cells, forms and fieldsets do.
                this._frmMainFormTblMainTableTrMTR1.Cells = new MVCViewTableCellCollection();
                this.InitializeMainFormMainTableMTR1MTC1Element();
                this._frmMainFormTblMainTableTrMTR1.Cells.Add(this._frmMainFormTblMainTableTrMTR1TdMTC1);
            }
        }

        /// <summary>
        /// Builds the only cell of the outer row; its sole child is the fieldset table.
        /// </summary>
        public virtual void InitializeMainFormMainTableMTR1MTC1Element()
        {
            if ((object)this._frmMainFormTblMainTableTrMTR1TdMTC1 == null)
            {
                this._frmMainFormTblMainTableTrMTR1TdMTC1 = new MVCViewTableCell();
                this._frmMainFormTblMainTableTrMTR1TdMTC1.Controller = this;
                this._frmMainFormTblMainTableTrMTR1TdMTC1.Id = "frmMainForm_tblMainTable_trMTR1_tdMTC1";
                this._frmMainFormTblMainTableTrMTR1TdMTC1.ParentElement = this._frmMainFormTblMainTableTrMTR1;
                this._frmMainFormTblMainTableTrMTR1TdMTC1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainFormMainTableMTR1MTC1FieldSetTableElement();
                this._frmMainFormTblMainTableTrMTR1TdMTC1.ChildElements.Add(this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTable);
            }
        }

        /// <summary>
        /// Builds the table that holds the fieldset, styled with the "Form" class.
        /// </summary>
        public virtual void InitializeMainFormMainTableMTR1MTC1FieldSetTableElement()
        {
            if ((object)this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTable == null)
            {
                this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTable = new MVCViewTable();
                this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTable.Controller = this;
                this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTable.Id = "frmMainForm_tblMainTable_trMTR1_tdMTC1_tblFieldSetTable";
                this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTable.CssClass = "Form";
                this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTable.ParentElement = this._frmMainFormTblMainTableTrMTR1TdMTC1;
                this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainFormMainTableMTR1MTC1FieldSetTableFSTR1Element();
                this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTable.ChildElements.Add(this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1);
            }
        }

        /// <summary>
        /// Builds the fieldset table's single row; like the outer row, it has one cell.
        /// </summary>
        public virtual void InitializeMainFormMainTableMTR1MTC1FieldSetTableFSTR1Element()
        {
            if ((object)this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1 == null)
            {
                this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1 = new MVCViewTableRow();
                this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1.Controller = this;
                this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1.Id = "frmMainForm_tblMainTable_trMTR1_tdMTC1_tblFieldSetTable_trFSTR1";
                this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1.ParentElement = this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTable;
                this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1.Cells = new MVCViewTableCellCollection();
                this.InitializeMainFormMainTableMTR1MTC1FieldSetTableFSTR1FSTC1Element();
                this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1.Cells.Add(this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1);
            }
        }

        /// <summary>
        /// Builds the cell that contains the links fieldset.
        /// </summary>
        public virtual void InitializeMainFormMainTableMTR1MTC1FieldSetTableFSTR1FSTC1Element()
        {
            if ((object)this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1 == null)
            {
                this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1 = new MVCViewTableCell();
                this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1.Controller = this;
                this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1.Id = "frmMainForm_tblMainTable_trMTR1_tdMTC1_tblFieldSetTable_trFSTR1_tdFSTC1";
                this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1.ParentElement = this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1;
                this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainFormMainTableMTR1MTC1FieldSetTableFSTR1FSTC1FieldSetLinksElement();
                this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1.ChildElements.Add(this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1FdsFieldSetLinks);
            }
        }

        /// <summary>
        /// Builds the fieldset that groups both links. Its Id continues the path with
        /// "_fdsFieldSetLinks".
        /// </summary>
        public virtual void InitializeMainFormMainTableMTR1MTC1FieldSetTableFSTR1FSTC1FieldSetLinksElement()
        {
            if ((object)this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1FdsFieldSetLinks == null)
            {
                this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1FdsFieldSetLinks = new MVCViewFieldSet();
                this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1FdsFieldSetLinks.Controller = this;
                this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1FdsFieldSetLinks.Id = "frmMainForm_tblMainTable_trMTR1_tdMTC1_tblFieldSetTable_trFSTR1_tdFSTC1_fdsFieldSetLinks";
                this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1FdsFieldSetLinks.ParentElement = this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1;
                this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1FdsFieldSetLinks.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainFormMainTableMTR1MTC1FieldSetTableFSTR1FSTC1FieldSetLinksLinksFieldTableElement();
                this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1FdsFieldSetLinks.ChildElements.Add(this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1FdsFieldSetLinksTblLinksFieldTable);
            }
        }

        /// <summary>
        /// Builds the links field table, which is styled "Form" like the fieldset table above it.
        /// </summary>
        public virtual void InitializeMainFormMainTableMTR1MTC1FieldSetTableFSTR1FSTC1FieldSetLinksLinksFieldTableElement()
        {
            if ((object)this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1FdsFieldSetLinksTblLinksFieldTable == null)
            {
                this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1FdsFieldSetLinksTblLinksFieldTable = new MVCViewTable();
                this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1FdsFieldSetLinksTblLinksFieldTable.Controller = this;
                this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1FdsFieldSetLinksTblLinksFieldTable.Id = "frmMainForm_tblMainTable_trMTR1_tdMTC1_tblFieldSetTable_trFSTR1_tdFSTC1_fdsFieldSetLinks_tblLinksFieldTable";
                this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1FdsFieldSetLinksTblLinksFieldTable.CssClass = "Form";
                this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1FdsFieldSetLinksTblLinksFieldTable.ParentElement = this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1FdsFieldSetLinks;
                this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1FdsFieldSetLinksTblLinksFieldTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainFormMainTableMTR1MTC1FieldSetTableFSTR1FSTC1FieldSetLinksLinksFieldTableLFTR1Element();
                this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1FdsFieldSetLinksTblLinksFieldTable.ChildElements.Add(this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1FdsFieldSetLinksTblLinksFieldTableTrLFTR1);
            }
        }

        /// <summary>
        /// Builds the row that places the two link groups side by side.
        /// </summary>
        public virtual void InitializeMainFormMainTableMTR1MTC1FieldSetTableFSTR1FSTC1FieldSetLinksLinksFieldTableLFTR1Element()
        {
            if ((object)this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1FdsFieldSetLinksTblLinksFieldTableTrLFTR1 == null)
            {
                this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1FdsFieldSetLinksTblLinksFieldTableTrLFTR1 = new MVCViewTableRow();
                this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1FdsFieldSetLinksTblLinksFieldTableTrLFTR1.Controller = this;
                this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1FdsFieldSetLinksTblLinksFieldTableTrLFTR1.Id = "frmMainForm_tblMainTable_trMTR1_tdMTC1_tblFieldSetTable_trFSTR1_tdFSTC1_fdsFieldSetLinks_tblLinksFieldTable_trLFTR1";
                this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1FdsFieldSetLinksTblLinksFieldTableTrLFTR1.ParentElement = this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1FdsFieldSetLinksTblLinksFieldTable;
                this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1FdsFieldSetLinksTblLinksFieldTableTrLFTR1.Cells = new MVCViewTableCellCollection();
                // LFTC1 is added before LFTC2, so the rules link group renders in the first column
                // and the providers group in the second; swapping these pairs swaps the columns.
                this.InitializeMainFormMainTableMTR1MTC1FieldSetTableFSTR1FSTC1FieldSetLinksLinksFieldTableLFTR1LFTC1Element();
                this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1FdsFieldSetLinksTblLinksFieldTableTrLFTR1.Cells.Add(this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1FdsFieldSetLinksTblLinksFieldTableTrLFTR1TdLFTC1);
                this.InitializeMainFormMainTableMTR1MTC1FieldSetTableFSTR1FSTC1FieldSetLinksLinksFieldTableLFTR1LFTC2Element();
                this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1FdsFieldSetLinksTblLinksFieldTableTrLFTR1.Cells.Add(this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1FdsFieldSetLinksTblLinksFieldTableTrLFTR1TdLFTC2);
            }
        }

        /// <summary>
        /// Builds the first column cell; its only child is LinksTable1.
        /// </summary>
        public virtual void InitializeMainFormMainTableMTR1MTC1FieldSetTableFSTR1FSTC1FieldSetLinksLinksFieldTableLFTR1LFTC1Element()
        {
            if ((object)this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1FdsFieldSetLinksTblLinksFieldTableTrLFTR1TdLFTC1 == null)
            {
                this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1FdsFieldSetLinksTblLinksFieldTableTrLFTR1TdLFTC1 = new MVCViewTableCell();
                this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1FdsFieldSetLinksTblLinksFieldTableTrLFTR1TdLFTC1.Controller = this;
                this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1FdsFieldSetLinksTblLinksFieldTableTrLFTR1TdLFTC1.Id = "frmMainForm_tblMainTable_trMTR1_tdMTC1_tblFieldSetTable_trFSTR1_tdFSTC1_fdsFieldSetLinks_tblLinksFieldTable_trLFTR1_tdLFTC1";
                this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1FdsFieldSetLinksTblLinksFieldTableTrLFTR1TdLFTC1.ParentElement = this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1FdsFieldSetLinksTblLinksFieldTableTrLFTR1;
                this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1FdsFieldSetLinksTblLinksFieldTableTrLFTR1TdLFTC1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainFormMainTableMTR1MTC1FieldSetTableFSTR1FSTC1FieldSetLinksLinksFieldTableLFTR1LFTC1LinksTable1Element();
                this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1FdsFieldSetLinksTblLinksFieldTableTrLFTR1TdLFTC1.ChildElements.Add(this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1FdsFieldSetLinksTblLinksFieldTableTrLFTR1TdLFTC1TblLinksTable1);
            }
        }

        /// <summary>
        /// Builds the inner table for the rules link group.
        /// </summary>
        public virtual void InitializeMainFormMainTableMTR1MTC1FieldSetTableFSTR1FSTC1FieldSetLinksLinksFieldTableLFTR1LFTC1LinksTable1Element()
        {
            if ((object)this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1FdsFieldSetLinksTblLinksFieldTableTrLFTR1TdLFTC1TblLinksTable1 == null)
            {
                this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1FdsFieldSetLinksTblLinksFieldTableTrLFTR1TdLFTC1TblLinksTable1 = new MVCViewTable();
                this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1FdsFieldSetLinksTblLinksFieldTableTrLFTR1TdLFTC1TblLinksTable1.Controller = this;
                this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1FdsFieldSetLinksTblLinksFieldTableTrLFTR1TdLFTC1TblLinksTable1.Id = "frmMainForm_tblMainTable_trMTR1_tdMTC1_tblFieldSetTable_trFSTR1_tdFSTC1_fdsFieldSetLinks_tblLinksFieldTable_trLFTR1_tdLFTC1_tblLinksTable1";
                this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1FdsFieldSetLinksTblLinksFieldTableTrLFTR1TdLFTC1TblLinksTable1.ParentElement = this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1FdsFieldSetLinksTblLinksFieldTableTrLFTR1TdLFTC1;
                this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1FdsFieldSetLinksTblLinksFieldTableTrLFTR1TdLFTC1TblLinksTable1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainFormMainTableMTR1MTC1FieldSetTableFSTR1FSTC1FieldSetLinksLinksFieldTableLFTR1LFTC1LinksTable1LT1R1Element();
                this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1FdsFieldSetLinksTblLinksFieldTableTrLFTR1TdLFTC1TblLinksTable1.ChildElements.Add(this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1FdsFieldSetLinksTblLinksFieldTableTrLFTR1TdLFTC1TblLinksTable1TrLT1R1);
            }
        }
        
        /// <summary>
        /// Builds the row that puts the icon next to the rules link.
        /// </summary>
        public virtual void InitializeMainFormMainTableMTR1MTC1FieldSetTableFSTR1FSTC1FieldSetLinksLinksFieldTableLFTR1LFTC1LinksTable1LT1R1Element()
        {
            if ((object)this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1FdsFieldSetLinksTblLinksFieldTableTrLFTR1TdLFTC1TblLinksTable1TrLT1R1 == null)
            {
                this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1FdsFieldSetLinksTblLinksFieldTableTrLFTR1TdLFTC1TblLinksTable1TrLT1R1 = new MVCViewTableRow();
                this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1FdsFieldSetLinksTblLinksFieldTableTrLFTR1TdLFTC1TblLinksTable1TrLT1R1.Controller = this;
                this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1FdsFieldSetLinksTblLinksFieldTableTrLFTR1TdLFTC1TblLinksTable1TrLT1R1.Id = "frmMainForm_tblMainTable_trMTR1_tdMTC1_tblFieldSetTable_trFSTR1_tdFSTC1_fdsFieldSetLinks_tblLinksFieldTable_trLFTR1_tdLFTC1_tblLinksTable1_trLT1R1";
                this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1FdsFieldSetLinksTblLinksFieldTableTrLFTR1TdLFTC1TblLinksTable1TrLT1R1.ParentElement = this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1FdsFieldSetLinksTblLinksFieldTableTrLFTR1TdLFTC1TblLinksTable1;
                this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1FdsFieldSetLinksTblLinksFieldTableTrLFTR1TdLFTC1TblLinksTable1TrLT1R1.Cells = new MVCViewTableCellCollection();
                // Cell1, the icon, is added before Cell2, the link, so the icon appears to the
                // left.
                this.InitializeMainFormMainTableMTR1MTC1FieldSetTableFSTR1FSTC1FieldSetLinksLinksFieldTableLFTR1LFTC1LinksTable1LT1R1Cell1Element();
                this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1FdsFieldSetLinksTblLinksFieldTableTrLFTR1TdLFTC1TblLinksTable1TrLT1R1.Cells.Add(this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1FdsFieldSetLinksTblLinksFieldTableTrLFTR1TdLFTC1TblLinksTable1TrLT1R1TdCell1);
                this.InitializeMainFormMainTableMTR1MTC1FieldSetTableFSTR1FSTC1FieldSetLinksLinksFieldTableLFTR1LFTC1LinksTable1LT1R1Cell2Element();
                this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1FdsFieldSetLinksTblLinksFieldTableTrLFTR1TdLFTC1TblLinksTable1TrLT1R1.Cells.Add(this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1FdsFieldSetLinksTblLinksFieldTableTrLFTR1TdLFTC1TblLinksTable1TrLT1R1TdCell2);
            }
        }

        /// <summary>
        /// Builds the cell that holds the first icon.
        /// </summary>
        public virtual void InitializeMainFormMainTableMTR1MTC1FieldSetTableFSTR1FSTC1FieldSetLinksLinksFieldTableLFTR1LFTC1LinksTable1LT1R1Cell1Element()
        {
            if ((object)this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1FdsFieldSetLinksTblLinksFieldTableTrLFTR1TdLFTC1TblLinksTable1TrLT1R1TdCell1 == null)
            {
                this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1FdsFieldSetLinksTblLinksFieldTableTrLFTR1TdLFTC1TblLinksTable1TrLT1R1TdCell1 = new MVCViewTableCell();
                this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1FdsFieldSetLinksTblLinksFieldTableTrLFTR1TdLFTC1TblLinksTable1TrLT1R1TdCell1.Controller = this;
                this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1FdsFieldSetLinksTblLinksFieldTableTrLFTR1TdLFTC1TblLinksTable1TrLT1R1TdCell1.Id = "frmMainForm_tblMainTable_trMTR1_tdMTC1_tblFieldSetTable_trFSTR1_tdFSTC1_fdsFieldSetLinks_tblLinksFieldTable_trLFTR1_tdLFTC1_tblLinksTable1_trLT1R1_tdCell1";
                this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1FdsFieldSetLinksTblLinksFieldTableTrLFTR1TdLFTC1TblLinksTable1TrLT1R1TdCell1.ParentElement = this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1FdsFieldSetLinksTblLinksFieldTableTrLFTR1TdLFTC1TblLinksTable1TrLT1R1;
                this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1FdsFieldSetLinksTblLinksFieldTableTrLFTR1TdLFTC1TblLinksTable1TrLT1R1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeChannelManagerIconP2GenElement();
                this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1FdsFieldSetLinksTblLinksFieldTableTrLFTR1TdLFTC1TblLinksTable1TrLT1R1TdCell1.ChildElements.Add(this._imgChannelManagerIconP2Gen);
            }
        }

        /// <summary>
        /// Builds the first icon image. Its Id is the short "imgChannelManagerIconP2Gen" rather
        /// than a path-style Id like the containers.
        /// </summary>
        public virtual void InitializeChannelManagerIconP2GenElement()
        {
            if ((object)this._imgChannelManagerIconP2Gen == null)
            {
                // One wrapper is shared by HelpText and Title, while Alt gets a separate wrapper
                // holding the same "img" text.
                var imgChannelManagerIconP2GenAltValue = new StringValueWrapper("img");
                // The constructor receives a dotted key made of ScreenCode, the element Id and the
                // suffix "Alt".
                this._imgChannelManagerIconP2Gen = new MVCViewImage("Community.Tsaproxy.TSAManagement.imgChannelManagerIconP2GenAlt");
                this._imgChannelManagerIconP2Gen.Controller = this;
                this._imgChannelManagerIconP2Gen.Id = "imgChannelManagerIconP2Gen";
                this._imgChannelManagerIconP2Gen.Alt = new StringValueWrapper("img");
                this._imgChannelManagerIconP2Gen.ParentElement = this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1FdsFieldSetLinksTblLinksFieldTableTrLFTR1TdLFTC1TblLinksTable1TrLT1R1TdCell1;
                this._imgChannelManagerIconP2Gen.HelpText = imgChannelManagerIconP2GenAltValue;
                this._imgChannelManagerIconP2Gen.Title = imgChannelManagerIconP2GenAltValue;
                // The relative path uses a backslash and is passed through GenerateContentUrl
                // before being wrapped as the image source.
                this._imgChannelManagerIconP2Gen.Source = new StringValueWrapper(this.GenerateContentUrl("Images\\Portals.gif"));
            }
        }

        /// <summary>
        /// Builds the cell that holds the rules link, to the right of the icon cell.
        /// </summary>
        public virtual void InitializeMainFormMainTableMTR1MTC1FieldSetTableFSTR1FSTC1FieldSetLinksLinksFieldTableLFTR1LFTC1LinksTable1LT1R1Cell2Element()
        {
            if ((object)this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1FdsFieldSetLinksTblLinksFieldTableTrLFTR1TdLFTC1TblLinksTable1TrLT1R1TdCell2 == null)
            {
                this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1FdsFieldSetLinksTblLinksFieldTableTrLFTR1TdLFTC1TblLinksTable1TrLT1R1TdCell2 = new MVCViewTableCell();
                this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1FdsFieldSetLinksTblLinksFieldTableTrLFTR1TdLFTC1TblLinksTable1TrLT1R1TdCell2.Controller = this;
                this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1FdsFieldSetLinksTblLinksFieldTableTrLFTR1TdLFTC1TblLinksTable1TrLT1R1TdCell2.Id = "frmMainForm_tblMainTable_trMTR1_tdMTC1_tblFieldSetTable_trFSTR1_tdFSTC1_fdsFieldSetLinks_tblLinksFieldTable_trLFTR1_tdLFTC1_tblLinksTable1_trLT1R1_tdCell2";
                this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1FdsFieldSetLinksTblLinksFieldTableTrLFTR1TdLFTC1TblLinksTable1TrLT1R1TdCell2.ParentElement = this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1FdsFieldSetLinksTblLinksFieldTableTrLFTR1TdLFTC1TblLinksTable1TrLT1R1;
                this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1FdsFieldSetLinksTblLinksFieldTableTrLFTR1TdLFTC1TblLinksTable1TrLT1R1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                this.InitializeTSARulesLinkP3GenElement();
                this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1FdsFieldSetLinksTblLinksFieldTableTrLFTR1TdLFTC1TblLinksTable1TrLT1R1TdCell2.ChildElements.Add(this._lnkTSARulesLinkP3Gen);
            }
        }

        /// <summary>
        /// Builds the rules link: its text, a fixed same-window setting, optional sentence-value
        /// data and a redirect trigger.
        /// </summary>
        public virtual void InitializeTSARulesLinkP3GenElement()
        {
            if ((object)this._lnkTSARulesLinkP3Gen == null)
            {
                // A single wrapper instance feeds HelpText, Title and Text, so all three show
                // "Time Stamping Rules".
                var lnkTSARulesLink_HelpValue = new StringValueWrapper("Time Stamping Rules");
                this._lnkTSARulesLinkP3Gen = new MVCViewLink("Community.Tsaproxy.TSAManagement.lnkTSARulesLinkP3Gen");
                this._lnkTSARulesLinkP3Gen.Controller = this;
                this._lnkTSARulesLinkP3Gen.Id = "lnkTSARulesLinkP3Gen";
                this._lnkTSARulesLinkP3Gen.ParentElement = this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1FdsFieldSetLinksTblLinksFieldTableTrLFTR1TdLFTC1TblLinksTable1TrLT1R1TdCell2;
                this._lnkTSARulesLinkP3Gen.HelpText = lnkTSARulesLink_HelpValue;
                this._lnkTSARulesLinkP3Gen.Title = lnkTSARulesLink_HelpValue;
                this._lnkTSARulesLinkP3Gen.Text = lnkTSARulesLink_HelpValue;
                // The delegate is evaluated each time the value is read and yields false, so the
                // redirect opens in the current window.
                this._lnkTSARulesLinkP3Gen.OpenInNewWindow = new DelegateValueWrapper<bool>(() => 
                {
                    return false;
                }
                );
                // Runs only if Text is a StringFormatValueWrapper. Each format value then becomes
                // a pair with an empty label and its text, or an empty string when the value has
                // none. For example, values "A" and one without a value give two entries with
                // texts "A" and "", and the list is serialized into the data-sentencevalues
                // attribute.
                if(this._lnkTSARulesLinkP3Gen.Text is StringFormatValueWrapper)
                {
                    var lnkTSARulesLink_AttributesWithValues = new List<object>();
                    var lnkTSARulesLinkP3GenText = this._lnkTSARulesLinkP3Gen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> s in lnkTSARulesLinkP3GenText.Values)
                    {
                        lnkTSARulesLink_AttributesWithValues
                            .Add(new { label = string.Empty, text = s.HasValue ? s.Value : string.Empty });
                    }
                    this._lnkTSARulesLinkP3Gen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(lnkTSARulesLink_AttributesWithValues);
                }
                                
                // Clicking redirects to TSARulesManagement/Index in the "Tsaproxy" area. This
                // reads this.Model, so elements must be initialized only after a model exists, or
                // this line throws when Model is null.
                this._lnkTSARulesLinkP3Gen.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                    
                    AreaName = AREA_NAME,
                    ControllerName = "TSARulesManagement",
                    ActionName = "Index",
                Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                new MVCViewArgument()
                {
                    // CurrentUrl and CurrentPageName are read once, when the trigger is built. A
                    // later assignment of a new CurrentPageName wrapper, such as the one in
                    // InitModelInternal, is not seen here, which is why IndexInternal runs
                    // InitModel before InitializeElements.
                    Name = "prevCtxUrl",
                    Value = this.Model.CurrentUrl
                },
                new MVCViewArgument()
                {
                    Name = "prevCtxLbl",
                    Value = this.Model.CurrentPageName
                }
                })
                });
                // Hands the base class the target's action key, in "Controller.Action" form
                // matching the trigger above, together with the link.
                this.GetServiceActionConfiguration(new string[]{"TSARulesManagement.Index"}, this._lnkTSARulesLinkP3Gen);
            }
        }

        /// <summary>
        /// Builds the second column cell; its only child is LinksTable2.
        /// </summary>
        public virtual void InitializeMainFormMainTableMTR1MTC1FieldSetTableFSTR1FSTC1FieldSetLinksLinksFieldTableLFTR1LFTC2Element()
        {
            if ((object)this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1FdsFieldSetLinksTblLinksFieldTableTrLFTR1TdLFTC2 == null)
            {
                this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1FdsFieldSetLinksTblLinksFieldTableTrLFTR1TdLFTC2 = new MVCViewTableCell();
                this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1FdsFieldSetLinksTblLinksFieldTableTrLFTR1TdLFTC2.Controller = this;
                this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1FdsFieldSetLinksTblLinksFieldTableTrLFTR1TdLFTC2.Id = "frmMainForm_tblMainTable_trMTR1_tdMTC1_tblFieldSetTable_trFSTR1_tdFSTC1_fdsFieldSetLinks_tblLinksFieldTable_trLFTR1_tdLFTC2";
                this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1FdsFieldSetLinksTblLinksFieldTableTrLFTR1TdLFTC2.ParentElement = this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1FdsFieldSetLinksTblLinksFieldTableTrLFTR1;
                this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1FdsFieldSetLinksTblLinksFieldTableTrLFTR1TdLFTC2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainFormMainTableMTR1MTC1FieldSetTableFSTR1FSTC1FieldSetLinksLinksFieldTableLFTR1LFTC2LinksTable2Element();
                this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1FdsFieldSetLinksTblLinksFieldTableTrLFTR1TdLFTC2.ChildElements.Add(this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1FdsFieldSetLinksTblLinksFieldTableTrLFTR1TdLFTC2TblLinksTable2);
            }
        }

        /// <summary>
        /// Builds the inner table for the providers link group, mirroring LinksTable1.
        /// </summary>
        public virtual void InitializeMainFormMainTableMTR1MTC1FieldSetTableFSTR1FSTC1FieldSetLinksLinksFieldTableLFTR1LFTC2LinksTable2Element()
        {
            if ((object)this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1FdsFieldSetLinksTblLinksFieldTableTrLFTR1TdLFTC2TblLinksTable2 == null)
            {
                this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1FdsFieldSetLinksTblLinksFieldTableTrLFTR1TdLFTC2TblLinksTable2 = new MVCViewTable();
                this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1FdsFieldSetLinksTblLinksFieldTableTrLFTR1TdLFTC2TblLinksTable2.Controller = this;
                this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1FdsFieldSetLinksTblLinksFieldTableTrLFTR1TdLFTC2TblLinksTable2.Id = "frmMainForm_tblMainTable_trMTR1_tdMTC1_tblFieldSetTable_trFSTR1_tdFSTC1_fdsFieldSetLinks_tblLinksFieldTable_trLFTR1_tdLFTC2_tblLinksTable2";
                this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1FdsFieldSetLinksTblLinksFieldTableTrLFTR1TdLFTC2TblLinksTable2.ParentElement = this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1FdsFieldSetLinksTblLinksFieldTableTrLFTR1TdLFTC2;
                this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1FdsFieldSetLinksTblLinksFieldTableTrLFTR1TdLFTC2TblLinksTable2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainFormMainTableMTR1MTC1FieldSetTableFSTR1FSTC1FieldSetLinksLinksFieldTableLFTR1LFTC2LinksTable2LT2R1Element();
                this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1FdsFieldSetLinksTblLinksFieldTableTrLFTR1TdLFTC2TblLinksTable2.ChildElements.Add(this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1FdsFieldSetLinksTblLinksFieldTableTrLFTR1TdLFTC2TblLinksTable2TrLT2R1);
            }
        }
        
        /// <summary>
        /// Builds the row that puts the second icon next to the providers link; Cell1 is added
        /// before Cell2 as in the first group.
        /// </summary>
        public virtual void InitializeMainFormMainTableMTR1MTC1FieldSetTableFSTR1FSTC1FieldSetLinksLinksFieldTableLFTR1LFTC2LinksTable2LT2R1Element()
        {
            if ((object)this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1FdsFieldSetLinksTblLinksFieldTableTrLFTR1TdLFTC2TblLinksTable2TrLT2R1 == null)
            {
                this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1FdsFieldSetLinksTblLinksFieldTableTrLFTR1TdLFTC2TblLinksTable2TrLT2R1 = new MVCViewTableRow();
                this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1FdsFieldSetLinksTblLinksFieldTableTrLFTR1TdLFTC2TblLinksTable2TrLT2R1.Controller = this;
                this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1FdsFieldSetLinksTblLinksFieldTableTrLFTR1TdLFTC2TblLinksTable2TrLT2R1.Id = "frmMainForm_tblMainTable_trMTR1_tdMTC1_tblFieldSetTable_trFSTR1_tdFSTC1_fdsFieldSetLinks_tblLinksFieldTable_trLFTR1_tdLFTC2_tblLinksTable2_trLT2R1";
                this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1FdsFieldSetLinksTblLinksFieldTableTrLFTR1TdLFTC2TblLinksTable2TrLT2R1.ParentElement = this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1FdsFieldSetLinksTblLinksFieldTableTrLFTR1TdLFTC2TblLinksTable2;
                this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1FdsFieldSetLinksTblLinksFieldTableTrLFTR1TdLFTC2TblLinksTable2TrLT2R1.Cells = new MVCViewTableCellCollection();
                this.InitializeMainFormMainTableMTR1MTC1FieldSetTableFSTR1FSTC1FieldSetLinksLinksFieldTableLFTR1LFTC2LinksTable2LT2R1Cell1Element();
                this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1FdsFieldSetLinksTblLinksFieldTableTrLFTR1TdLFTC2TblLinksTable2TrLT2R1.Cells.Add(this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1FdsFieldSetLinksTblLinksFieldTableTrLFTR1TdLFTC2TblLinksTable2TrLT2R1TdCell1);
                this.InitializeMainFormMainTableMTR1MTC1FieldSetTableFSTR1FSTC1FieldSetLinksLinksFieldTableLFTR1LFTC2LinksTable2LT2R1Cell2Element();
                this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1FdsFieldSetLinksTblLinksFieldTableTrLFTR1TdLFTC2TblLinksTable2TrLT2R1.Cells.Add(this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1FdsFieldSetLinksTblLinksFieldTableTrLFTR1TdLFTC2TblLinksTable2TrLT2R1TdCell2);
            }
        }
        
        /// <summary>
        /// Builds the cell that holds the second icon.
        /// </summary>
        public virtual void InitializeMainFormMainTableMTR1MTC1FieldSetTableFSTR1FSTC1FieldSetLinksLinksFieldTableLFTR1LFTC2LinksTable2LT2R1Cell1Element()
        {
            if ((object)this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1FdsFieldSetLinksTblLinksFieldTableTrLFTR1TdLFTC2TblLinksTable2TrLT2R1TdCell1 == null)
            {
                this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1FdsFieldSetLinksTblLinksFieldTableTrLFTR1TdLFTC2TblLinksTable2TrLT2R1TdCell1 = new MVCViewTableCell();
                this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1FdsFieldSetLinksTblLinksFieldTableTrLFTR1TdLFTC2TblLinksTable2TrLT2R1TdCell1.Controller = this;
                this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1FdsFieldSetLinksTblLinksFieldTableTrLFTR1TdLFTC2TblLinksTable2TrLT2R1TdCell1.Id = "frmMainForm_tblMainTable_trMTR1_tdMTC1_tblFieldSetTable_trFSTR1_tdFSTC1_fdsFieldSetLinks_tblLinksFieldTable_trLFTR1_tdLFTC2_tblLinksTable2_trLT2R1_tdCell1";
                this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1FdsFieldSetLinksTblLinksFieldTableTrLFTR1TdLFTC2TblLinksTable2TrLT2R1TdCell1.ParentElement = this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1FdsFieldSetLinksTblLinksFieldTableTrLFTR1TdLFTC2TblLinksTable2TrLT2R1;
                this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1FdsFieldSetLinksTblLinksFieldTableTrLFTR1TdLFTC2TblLinksTable2TrLT2R1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeChannelManagerIcon1P2GenElement();
                this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1FdsFieldSetLinksTblLinksFieldTableTrLFTR1TdLFTC2TblLinksTable2TrLT2R1TdCell1.ChildElements.Add(this._imgChannelManagerIcon1P2Gen);
            }
        }

        /// <summary>
        /// Builds the second icon. It has the same settings and image path as the first, differing
        /// only in its Id, its key and its parent cell.
        /// </summary>
        public virtual void InitializeChannelManagerIcon1P2GenElement()
        {
            if ((object)this._imgChannelManagerIcon1P2Gen == null)
            {
                var imgChannelManagerIcon_HelpValue = new StringValueWrapper("img");
                this._imgChannelManagerIcon1P2Gen = new MVCViewImage("Community.Tsaproxy.TSAManagement.imgChannelManagerIcon1P2GenAlt");
                this._imgChannelManagerIcon1P2Gen.Controller = this;
                this._imgChannelManagerIcon1P2Gen.Id = "imgChannelManagerIcon1P2Gen";
                this._imgChannelManagerIcon1P2Gen.Alt = new StringValueWrapper("img");
                this._imgChannelManagerIcon1P2Gen.ParentElement = this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1FdsFieldSetLinksTblLinksFieldTableTrLFTR1TdLFTC2TblLinksTable2TrLT2R1TdCell1;
                this._imgChannelManagerIcon1P2Gen.HelpText = imgChannelManagerIcon_HelpValue;
                this._imgChannelManagerIcon1P2Gen.Title = imgChannelManagerIcon_HelpValue;
                this._imgChannelManagerIcon1P2Gen.Source = new StringValueWrapper(this.GenerateContentUrl("Images\\Portals.gif"));
            }
        }

        /// <summary>
        /// Builds the cell that holds the providers link.
        /// </summary>
        public virtual void InitializeMainFormMainTableMTR1MTC1FieldSetTableFSTR1FSTC1FieldSetLinksLinksFieldTableLFTR1LFTC2LinksTable2LT2R1Cell2Element()
        {
            if ((object)this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1FdsFieldSetLinksTblLinksFieldTableTrLFTR1TdLFTC2TblLinksTable2TrLT2R1TdCell2 == null)
            {
                this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1FdsFieldSetLinksTblLinksFieldTableTrLFTR1TdLFTC2TblLinksTable2TrLT2R1TdCell2 = new MVCViewTableCell();
                this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1FdsFieldSetLinksTblLinksFieldTableTrLFTR1TdLFTC2TblLinksTable2TrLT2R1TdCell2.Controller = this;
                this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1FdsFieldSetLinksTblLinksFieldTableTrLFTR1TdLFTC2TblLinksTable2TrLT2R1TdCell2.Id = "frmMainForm_tblMainTable_trMTR1_tdMTC1_tblFieldSetTable_trFSTR1_tdFSTC1_fdsFieldSetLinks_tblLinksFieldTable_trLFTR1_tdLFTC2_tblLinksTable2_trLT2R1_tdCell2";
                this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1FdsFieldSetLinksTblLinksFieldTableTrLFTR1TdLFTC2TblLinksTable2TrLT2R1TdCell2.ParentElement = this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1FdsFieldSetLinksTblLinksFieldTableTrLFTR1TdLFTC2TblLinksTable2TrLT2R1;
                this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1FdsFieldSetLinksTblLinksFieldTableTrLFTR1TdLFTC2TblLinksTable2TrLT2R1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                this.InitializeTSAProvidersLinkP3GenElement();
                this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1FdsFieldSetLinksTblLinksFieldTableTrLFTR1TdLFTC2TblLinksTable2TrLT2R1TdCell2.ChildElements.Add(this._lnkTSAProvidersLinkP3Gen);
            }
        }

        /// <summary>
        /// Builds the providers link the same way as the rules link, but with its own text and the
        /// TSAProviderManagement target.
        /// </summary>
        public virtual void InitializeTSAProvidersLinkP3GenElement()
        {
            if ((object)this._lnkTSAProvidersLinkP3Gen == null)
            {
                // A single wrapper feeds HelpText, Title and Text, so all three show "Time
                // Stamping Providers".
                var lnkTSAProvidersLink_HelpValue = new StringValueWrapper("Time Stamping Providers");
                this._lnkTSAProvidersLinkP3Gen = new MVCViewLink("Community.Tsaproxy.TSAManagement.lnkTSAProvidersLinkP3Gen");
                this._lnkTSAProvidersLinkP3Gen.Controller = this;
                this._lnkTSAProvidersLinkP3Gen.Id = "lnkTSAProvidersLinkP3Gen";
                this._lnkTSAProvidersLinkP3Gen.ParentElement = this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1FdsFieldSetLinksTblLinksFieldTableTrLFTR1TdLFTC2TblLinksTable2TrLT2R1TdCell2;
                this._lnkTSAProvidersLinkP3Gen.HelpText = lnkTSAProvidersLink_HelpValue;
                this._lnkTSAProvidersLinkP3Gen.Title = lnkTSAProvidersLink_HelpValue;
                this._lnkTSAProvidersLinkP3Gen.Text = lnkTSAProvidersLink_HelpValue;
                this._lnkTSAProvidersLinkP3Gen.OpenInNewWindow = new DelegateValueWrapper<bool>(() => 
                {
                    return false;
                }
                );
                // Applies the same sentence-value serialization as the rules link, and only when
                // Text is a StringFormatValueWrapper.
                if(this._lnkTSAProvidersLinkP3Gen.Text is StringFormatValueWrapper)
                {
                    var lnkTSAProvidersLink_AttributesWithValues = new List<object>();
                    var lnkTSAProvidersLinkP3GenText = this._lnkTSAProvidersLinkP3Gen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> s in lnkTSAProvidersLinkP3GenText.Values)
                    {
                        lnkTSAProvidersLink_AttributesWithValues
                            .Add(new { label = string.Empty, text = s.HasValue ? s.Value : string.Empty });
                    }
                    this._lnkTSAProvidersLinkP3Gen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(lnkTSAProvidersLink_AttributesWithValues);
                }
                                
                // Redirects to TSAProviderManagement/Index in this area, passing the current URL
                // and page name under the same argument names as the rules link. Model must be
                // non-null here as well.
                this._lnkTSAProvidersLinkP3Gen.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                    
                    AreaName = AREA_NAME,
                    ControllerName = "TSAProviderManagement",
                    ActionName = "Index",
                Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                new MVCViewArgument()
                {
                    Name = "prevCtxUrl",
                    Value = this.Model.CurrentUrl
                },
                new MVCViewArgument()
                {
                    Name = "prevCtxLbl",
                    Value = this.Model.CurrentPageName
                }
                })
                });
                // Registers the action key "TSAProviderManagement.Index" with the base class for
                // this link.
                this.GetServiceActionConfiguration(new string[]{"TSAProviderManagement.Index"}, this._lnkTSAProvidersLinkP3Gen);
            }
        }

        /// <summary>
        /// Call {this.InitializeMainFormElement()} method to initialize all View Elements
        /// </summary>
        public override void InitializeElements()
        {
            // Base elements are initialized first. OnAfterInitializeElements runs last, so a
            // handler there sees every element field already assigned.
            base.InitializeElements();
            this.InitializeMainFormElement();
            this.OnAfterInitializeElements();
        }

        /// <summary>
        /// Reads the current perspective into a local and returns null; overrides can return a
        /// placeholder value per perspective instead. The read dereferences Model, so Model must be
        /// set before this is called.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> res = null;
            TSAManagementPerspectiveEnum perspective = this.Model.CurrentPerspective;
            return res;
        }

        /// <summary>
        /// Same pattern for help text: returns null unless an override supplies a value for the
        /// key.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> res = null;
            TSAManagementPerspectiveEnum perspective = this.Model.CurrentPerspective;
            return res;
        }

        /// <summary>
        /// Same pattern for tool tips: returns null unless an override supplies a value for the
        /// key.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> res = null;
            TSAManagementPerspectiveEnum perspective = this.Model.CurrentPerspective;
            return res;
        }

        /// <summary>
        /// Clears each element field so the null guards let the initializers build a new tree. It
        /// does not touch availableScreenCodes or the ViewData entry, and it does not detach
        /// children from the old objects.
        /// </summary>
        protected virtual void CleanElements()
        {
            this._frmMainForm = null;
            this._frmMainFormTblMainTable = null;
            this._frmMainFormTblMainTableTrMTR1 = null;
            this._frmMainFormTblMainTableTrMTR1TdMTC1 = null;
            this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTable = null;
            this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1 = null;
            this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1 = null;
            this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1FdsFieldSetLinks = null;
            this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1FdsFieldSetLinksTblLinksFieldTable = null;
            this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1FdsFieldSetLinksTblLinksFieldTableTrLFTR1 = null;
            this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1FdsFieldSetLinksTblLinksFieldTableTrLFTR1TdLFTC1 = null;
            this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1FdsFieldSetLinksTblLinksFieldTableTrLFTR1TdLFTC1TblLinksTable1 = null;
            this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1FdsFieldSetLinksTblLinksFieldTableTrLFTR1TdLFTC1TblLinksTable1TrLT1R1 = null;
            this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1FdsFieldSetLinksTblLinksFieldTableTrLFTR1TdLFTC1TblLinksTable1TrLT1R1TdCell1 = null;
            this._imgChannelManagerIconP2Gen = null;
            this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1FdsFieldSetLinksTblLinksFieldTableTrLFTR1TdLFTC1TblLinksTable1TrLT1R1TdCell2 = null;
            this._lnkTSARulesLinkP3Gen = null;
            this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1FdsFieldSetLinksTblLinksFieldTableTrLFTR1TdLFTC2 = null;
            this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1FdsFieldSetLinksTblLinksFieldTableTrLFTR1TdLFTC2TblLinksTable2 = null;
            this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1FdsFieldSetLinksTblLinksFieldTableTrLFTR1TdLFTC2TblLinksTable2TrLT2R1 = null;
            this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1FdsFieldSetLinksTblLinksFieldTableTrLFTR1TdLFTC2TblLinksTable2TrLT2R1TdCell1 = null;
            this._imgChannelManagerIcon1P2Gen = null;
            this._frmMainFormTblMainTableTrMTR1TdMTC1TblFieldSetTableTrFSTR1TdFSTC1FdsFieldSetLinksTblLinksFieldTableTrLFTR1TdLFTC2TblLinksTable2TrLT2R1TdCell2 = null;
            this._lnkTSAProvidersLinkP3Gen = null;
        }

        /// <summary>
        /// No defaults are set here; Index calls this after InitializeModelAttributes when it
        /// creates the model, so overrides can rely on attributes already being filled.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
        }
        
        /// <summary>
        /// Fill {this.Model} additional attributes with data
        /// </summary>
        protected override void InitializeModelAttributes()
        {
        }
        
        /// <summary>
        /// Fills {TSAManagementModel} object with received data from form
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
        /// Create an instance for TSAManagementModel
        /// </summary>
        protected override TSAManagementModel CreateModel()
        {
            // Passes the nullable perspective through as is, unlike Index, which replaces a
            // missing value with Default.
            return new TSAManagementModel(TSAManagementInitActionEnum.Index, this._currentPerspective);
        }

        /// <summary>
        /// Only GET requests reach this action.
        /// </summary>
        [System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get)]
        public System.Web.Mvc.ActionResult Index()
        {
            // With model storage enabled, a fresh model replaces the existing one on each GET. The
            // order is the before hook, construction, the after hook, attributes and then
            // defaults.
            if (this.ModelStorageEnabled)
            {
                this.BeforeModelInstanciation();
                // For example, when _currentPerspective is null the model starts with
                // TSAManagementPerspectiveEnum.Default; a value such as Default is used as is.
                this.Model = new TSAManagementModel(TSAManagementInitActionEnum.Index, this._currentPerspective.HasValue ? (TSAManagementPerspectiveEnum)this._currentPerspective.Value : TSAManagementPerspectiveEnum.Default);

                this.AfterModelInstanciation();
                InitializeModelAttributes();
                SetModelDefaultValues();
            }
            // This result is returned unchanged when a check fails on an AJAX request, so such a
            // request gets an empty response.
            System.Web.Mvc.ActionResult actionResult = new System.Web.Mvc.EmptyResult();
            // The credit check uses the key "TSAManagement.Index", while the later debit uses the
            // longer key built from ScreenCode.
            if (this.HasCreditsToPerformAction("TSAManagement.Index"))
            {
                // A false result from the before-action hook skips IndexInternal and the
                // after-action hook.
                if (this.ExecuteBeforeActionMetaAction("Index"))
                {
                    actionResult = this.IndexInternal();
                    
                    // Runs after IndexInternal returns, whether or not it succeeded; it does not
                    // run if IndexInternal throws.
                    this.ExecuteAfterActionMetaAction("Index");
                    
                    // Credits are debited only for a successful action, after the after-action
                    // hook has run.
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this,
                            this.ScreenCode + ".TSAManagement.Index",
                            "TSAManagement",
                            "Community");
                    }
                }	
                else
                {
                    // Adds a failure message. A normal request still renders the view with freshly
                    // built elements, but InitModel is not called on this path.
                    this.AddExecuteBeforeActionFailedMessage("Index");
                    if (!Request.IsAjaxRequest())
                    {
                        // Elements are built against the current Model, so the links' redirect
                        // arguments take whatever CurrentUrl and CurrentPageName it holds at this
                        // point.
                        this.InitializeElements();
                        actionResult = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                // Same handling as a failed before-action check, with a credits message instead.
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    actionResult = this.View(this.ViewName, this.Model);
                }
            }
            return actionResult;
        }

        /// <summary>
        /// Performs the action after the checks pass: the model is initialized first, because the
        /// element tree reads model values while it is built.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult IndexInternal()
        {
            base.InitModel();
            if (this.IsRequestBeingRedirected)
            {
                // If the request is being redirected, this returns an empty result without
                // building elements or rendering the view.
                return new System.Web.Mvc.EmptyResult();
            }
            
            // When AvoidInitializingElements is set, both elements and view actions are skipped,
            // but the view is still rendered with the model.
            if (!this.AvoidInitializingElements)
            {
                this.InitializeElements();
                this.InitializeViewActions();
            }
            return this.View(this.ViewName, this.Model);
        }

        /// <summary>
        /// Builds a relative link with no leading slash. For example, a Default perspective yields
        /// "Tsaproxy/TSAManagement/Index?Perspective=Default", because AppendFormat writes the
        /// enum's name.
        /// </summary>
        protected virtual string GetIndexHyperLink()
        {
            var res = new System.Text.StringBuilder();
            res.Append(@"Tsaproxy/TSAManagement/Index");

            res.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective); ;
            return res.ToString();
        }
        /// <summary>
        /// Returns null when there is no model or when the model was not created for the Index init
        /// action.
        /// </summary>
        protected override string GetHyperLink()
        {
            string hlink = null;
            if (this.Model != null && this.Model.InitAction == TSAManagementInitActionEnum.Index)
            {
                hlink = this.GetIndexHyperLink();
            }
            return hlink;
        }
        /// <summary>
        /// With no model, or with the Default perspective, this returns the fixed page id; for any
        /// other perspective it returns null.
        /// </summary>
        protected override string GetPageId()
        {
            string res = null;
            if (this.Model != null)
            {
                if (this.Model.CurrentPerspective == TSAManagementPerspectiveEnum.Default)
                {
                    res = "12004300";
                }
            }
            else
            {
                res = "12004300";
            }
            return res;
        }
        
        /// <summary>
        /// Unlike GetPageId, this returns null when Model is null, and it returns the package id
        /// only for the Default perspective.
        /// </summary>
        protected override string GetPackageId()
        {
            string res = null;
            if (this.Model != null && 
            this.Model.CurrentPerspective == TSAManagementPerspectiveEnum.Default){

            res = "tsaproxy.12004300";
            }
            return res;
        }

        protected override void InitModelInternal()
        {
            // Init action is executed only if AvoidCallingInitTransaction flag wasn't raised
            if (!this.AvoidCallingInitTransaction)
            {
                // Create initialize service and service request
                InitTSAManagementModelResponseMessage response = null;
                // The using block disposes the service client when the call returns or throws; the
                // response is processed only after disposal.
                using (var service = new TsaproxyServiceClient())
                {
                    // The request carries the current user context; FillInitModelRequestMessage
                    // can add more before the call.
                    InitTSAManagementModelRequestMessage request = new InitTSAManagementModelRequestMessage(this.CurrentUserContext);
                    FillInitModelRequestMessage(request);

                    // Call init service
                    response = service.InitTSAManagementModel(request);
                }
                
                // Process service response
                FillModel(response);
                
                // Set after FillModel, so it replaces any page name an override of FillModel
                // assigns. The label is looked up by ScreenCode and "TSAManagement".
                this.Model.CurrentPageName = new StringValueWrapper(
                            this.GetScreenLabelSentenceValue(this.ScreenCode, "TSAManagement")
                            );
            }
        }

        /// <summary>
        /// Fills the Model with the data comming from the specified TSAManagementInitResponse object
        /// </summary>
        protected virtual void FillModel(InitTSAManagementModelResponseMessage resp)
        {
            // Ignores the response and only raises OnAfterFillModel, so an override must copy
            // response data into the model. The hook runs even if the response is null.
            this.OnAfterFillModel();
        }

        /// <summary>
        /// Adds nothing to the request here; overrides can set extra request fields before
        /// InitTSAManagementModel is called.
        /// </summary>
        protected virtual void FillInitModelRequestMessage(InitTSAManagementModelRequestMessage req)
        {
        }
    }
}
