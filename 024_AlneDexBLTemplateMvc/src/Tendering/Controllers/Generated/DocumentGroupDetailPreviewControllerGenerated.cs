/*
 * Builds, on demand, the tree of view elements for a quick-preview screen: a form holding a close
 * image and a main table, whose header row nests a second table of description, name, spacer,
 * signed-by, signature and spacer rows. Each Initialize method creates its element only while its
 * field is still null, gives it this controller, a path-style Id and its parent, then initializes
 * its children and adds them in display order. A parent's field must be assigned before its
 * children are initialized, because each child reads that field as its ParentElement. The finished
 * root form is published through ViewData under "frmMainForm".
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using C = AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using M =  AlneDex.BLTemplate.Mvc.Tendering.Models;
using S =  AlneDex.BLTemplate.Services.Contracts;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {

    /// <summary>
    /// Base class for controller generated from web module view <b>DocumentGroupDetailPreview</b> (<b>Tendering</b> area, <b>DocumentGroupDetailPreview</b> controller)
    /// </summary>
    public abstract partial class DocumentGroupDetailPreviewControllerGenerated : BusinessLineControllerBase<M.DocumentGroupDetailPreviewModel> {
        /// <summary>
        /// Area, controller and view names back the overridden name properties below; the element
        /// Ids further down are built independently and do not derive from these constants.
        /// </summary>
        private const string AREA_NAME = "Tendering";
        private const string CONTROLLER_NAME = "DocumentGroupDetailPreview";
        private const string VIEW_NAME = "DocumentGroupDetailPreview";

        /// <summary>
        /// The release name is a literal, not a constant, and it is also repeated by hand inside
        /// ScreenCode.
        /// </summary>
        public override string ReleaseName { get {return "BusinessLine";} }

        public override string AreaName { get {return AREA_NAME; } }

        public override string ControllerName { get {return CONTROLLER_NAME; } }

        public override string ViewName { get {return VIEW_NAME; } }

        /// <summary>
        /// ScreenCode is written out as a literal rather than computed: it equals ReleaseName,
        /// AREA_NAME and VIEW_NAME joined by dots ("BusinessLine" + "." + "Tendering" + "." +
        /// "DocumentGroupDetailPreview"). Changing any of those three therefore does not update
        /// this value, so it has to be edited alongside them.
        /// </summary>
        public override string ScreenCode { get {return "BusinessLine.Tendering.DocumentGroupDetailPreview"; } }

        /// <summary>
        /// The "QuickPreview" master page goes with the close image below, which uses the
        /// "QuickPreviewClose" CSS class and calls parent.closeQuickPreview.
        /// </summary>
        protected override string MasterPageName { get { return "QuickPreview"; } }

        private M.DocumentGroupDetailPreviewPerspectiveEnum? _currentPerspective;

        /// <summary>
        /// Controller View Element:  frmMainForm
        /// </summary>
        protected MVCViewForm _frmMainForm = null;

        /// <summary>
        /// Controller View Element:  frmMainForm_imgClose
        /// </summary>
        protected MVCViewImage _frmMainFormImgClose = null;

        /// <summary>
        /// Controller View Element:  frmMainForm_tblMainTable
        /// </summary>
        protected MVCViewTable _frmMainFormTblMainTable = null;

        /// <summary>
        /// Controller View Element:  frmMainForm_tblMainTable_trRowHeader
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblMainTableTrRowHeader = null;

        /// <summary>
        /// Controller View Element:  frmMainForm_tblMainTable_trRowHeader_tdCell1
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblMainTableTrRowHeaderTdCell1 = null;

        /// <summary>
        /// Controller View Element:  frmMainForm_tblMainTable_trRowHeader_tdCell1_tblTableHeader
        /// </summary>
        protected MVCViewTable _frmMainFormTblMainTableTrRowHeaderTdCell1TblTableHeader = null;

        /// <summary>
        /// Controller View Element:  frmMainForm_tblMainTable_trRowHeader_tdCell1_tblTableHeader_trRow1
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblMainTableTrRowHeaderTdCell1TblTableHeaderTrRow1 = null;

        /// <summary>
        /// Controller View Element:  frmMainForm_tblMainTable_trRowHeader_tdCell1_tblTableHeader_trRow1_tdCell1
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblMainTableTrRowHeaderTdCell1TblTableHeaderTrRow1TdCell1 = null;

        /// <summary>
        /// Controller View Element:  frmMainForm_tblMainTable_trRowHeader_tdCell1_tblTableHeader_trRow1_tdCell1_lblDocumentDescription
        /// </summary>
        protected MVCViewLabel _frmMainFormTblMainTableTrRowHeaderTdCell1TblTableHeaderTrRow1TdCell1LblDocumentDescription = null;

        /// <summary>
        /// Controller View Element:  frmMainForm_tblMainTable_trRowHeader_tdCell1_tblTableHeader_trRow2
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblMainTableTrRowHeaderTdCell1TblTableHeaderTrRow2 = null;

        /// <summary>
        /// Controller View Element:  frmMainForm_tblMainTable_trRowHeader_tdCell1_tblTableHeader_trRow2_tdCell1
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblMainTableTrRowHeaderTdCell1TblTableHeaderTrRow2TdCell1 = null;

        /// <summary>
        /// Controller View Element:  frmMainForm_tblMainTable_trRowHeader_tdCell1_tblTableHeader_trRow2_tdCell1_lblDocumentName
        /// </summary>
        protected MVCViewLabel _frmMainFormTblMainTableTrRowHeaderTdCell1TblTableHeaderTrRow2TdCell1LblDocumentName = null;

        /// <summary>
        /// Controller View Element:  frmMainForm_tblMainTable_trRowHeader_tdCell1_tblTableHeader_trRowSpacer
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblMainTableTrRowHeaderTdCell1TblTableHeaderTrRowSpacer = null;

        /// <summary>
        /// Controller View Element:  frmMainForm_tblMainTable_trRowHeader_tdCell1_tblTableHeader_trRowSpacer_tdCell1
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblMainTableTrRowHeaderTdCell1TblTableHeaderTrRowSpacerTdCell1 = null;

        /// <summary>
        /// Controller View Element:  frmMainForm_tblMainTable_trRowHeader_tdCell1_tblTableHeader_trRowSpacer_tdCell1_brk_br_0
        /// </summary>
        protected MVCViewBreakline _frmMainFormTblMainTableTrRowHeaderTdCell1TblTableHeaderTrRowSpacerTdCell1Brkbr0 = null;

        /// <summary>
        /// Controller View Element:  frmMainForm_tblMainTable_trRowHeader_tdCell1_tblTableHeader_trRowSignedBy
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblMainTableTrRowHeaderTdCell1TblTableHeaderTrRowSignedBy = null;

        /// <summary>
        /// Controller View Element:  frmMainForm_tblMainTable_trRowHeader_tdCell1_tblTableHeader_trRowSignedBy_tdCell1
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblMainTableTrRowHeaderTdCell1TblTableHeaderTrRowSignedByTdCell1 = null;

        /// <summary>
        /// Controller View Element:  lblDigitalySignedByGen
        /// </summary>
        protected MVCViewLabel _lblDigitalySignedByGen = null;

        /// <summary>
        /// Controller View Element:  frmMainForm_tblMainTable_trRowHeader_tdCell1_tblTableHeader_trRowSignatureInfo
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblMainTableTrRowHeaderTdCell1TblTableHeaderTrRowSignatureInfo = null;

        /// <summary>
        /// Controller View Element:  frmMainForm_tblMainTable_trRowHeader_tdCell1_tblTableHeader_trRowSignatureInfo_rptSignatures
        /// </summary>
        protected MVCViewRepeater _frmMainFormTblMainTableTrRowHeaderTdCell1TblTableHeaderTrRowSignatureInfoRptSignatures = null;

        /// <summary>
        /// Controller View Element:  frmMainForm_tblMainTable_trRowHeader_tdCell1_tblTableHeader_trRowSpacer_2
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblMainTableTrRowHeaderTdCell1TblTableHeaderTrRowSpacer2 = null;

        /// <summary>
        /// Controller View Element:  frmMainForm_tblMainTable_trRowHeader_tdCell1_tblTableHeader_trRowSpacer_2_tdCell1
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblMainTableTrRowHeaderTdCell1TblTableHeaderTrRowSpacer2TdCell1 = null;

        /// <summary>
        /// Controller View Element:  frmMainForm_tblMainTable_trRowHeader_tdCell1_tblTableHeader_trRowSpacer_2_tdCell1_brk_br_1
        /// </summary>
        protected MVCViewBreakline _frmMainFormTblMainTableTrRowHeaderTdCell1TblTableHeaderTrRowSpacer2TdCell1Brkbr1 = null;

        /// <summary>
        /// Controller View Element:  frmMainForm_tblMainTable_trRowPlacement
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblMainTableTrRowPlacement = null;

        /// <summary>
        /// Controller View Element:  frmMainForm_tblMainTable_trRowPlacement_tdCell1
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblMainTableTrRowPlacementTdCell1 = null;

        /// <summary>
        /// Controller View Element:  frmMainForm_tblMainTable_trRowPlacement_tdCell1_tblTablePlacement
        /// </summary>
        protected MVCViewTable _frmMainFormTblMainTableTrRowPlacementTdCell1TblTablePlacement = null;

        /// <summary>
        /// Controller View Element:  frmMainForm_tblMainTable_trRowPlacement_tdCell1_tblTablePlacement_trRow1
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblMainTableTrRowPlacementTdCell1TblTablePlacementTrRow1 = null;

        /// <summary>
        /// Controller View Element:  frmMainForm_tblMainTable_trRowPlacement_tdCell1_tblTablePlacement_trRow1_tdCell1
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblMainTableTrRowPlacementTdCell1TblTablePlacementTrRow1TdCell1 = null;

        /// <summary>
        /// Controller View Element:  lblIsBeingUsedInTheFollowingDocumGen
        /// </summary>
        protected MVCViewLabel _lblIsBeingUsedInTheFollowingDocumGen = null;

        /// <summary>
        /// Controller View Element:  frmMainForm_tblMainTable_trRowPlacement_tdCell1_tblTablePlacement_trRow2
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblMainTableTrRowPlacementTdCell1TblTablePlacementTrRow2 = null;

        /// <summary>
        /// Controller View Element:  frmMainForm_tblMainTable_trRowPlacement_tdCell1_tblTablePlacement_trRow2_tdCell1
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblMainTableTrRowPlacementTdCell1TblTablePlacementTrRow2TdCell1 = null;

        /// <summary>
        /// Controller View Element:  frmMainForm_tblMainTable_trRowPlacement_tdCell1_tblTablePlacement_trRow2_tdCell1_rptPlacement
        /// </summary>
        protected MVCViewRepeater _frmMainFormTblMainTableTrRowPlacementTdCell1TblTablePlacementTrRow2TdCell1RptPlacement = null;

        /// <summary>
        /// Controller View Element:  frmMainForm_tblMainTable_trRowLinkDetails
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblMainTableTrRowLinkDetails = null;

        /// <summary>
        /// Controller View Element:  frmMainForm_tblMainTable_trRowLinkDetails_tdCell1
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblMainTableTrRowLinkDetailsTdCell1 = null;

        /// <summary>
        /// Controller View Element:  lnkFileDetailsP3Gen
        /// </summary>
        protected MVCViewLink _lnkFileDetailsP3Gen = null;

        private System.Nullable<long> _indexId;
        private string _indexProcessCodeBuyer;
        private string _indexProcessCodeSupplier;
        #region BreadCrumb metodhs

        /// <summary>
        /// Backing list for BreadCrumbAvailabledScreenCodes; it stays null until that method is
        /// first called.
        /// </summary>
        private List<String> availableScreenCodes;

        /// <summary>
        /// Creates the list lazily on the first call and then returns that same instance on every
        /// call, so anything a caller adds stays in it for the life of this controller object.
        /// Nothing in this class adds entries, so the list it returns here is empty.
        /// </summary>
        public override List<String> BreadCrumbAvailabledScreenCodes() {
            if (availableScreenCodes == null) {
                this.availableScreenCodes = new List<string>();
            }
            return availableScreenCodes;
        }

        #endregion BreadCrumb metodhs

        /// <summary>
        /// The override returns a constant true for every request, so this controller reports
        /// access validation as disabled. A subclass can change this only by overriding the method
        /// again.
        /// </summary>
        protected override bool DisableAccessValidation()
        {
            return true;
        }

        #region Controller and View Elements initialization methods

         /// <summary>
         /// Entry point for the element tree. The null guard makes repeated calls no-ops, and the
         /// ViewData entry is written only on the call that actually builds the form. If a subclass
         /// assigns _frmMainForm itself beforehand, the guard skips everything, so neither the
         /// children nor ViewData["frmMainForm"] are set by this method.
         /// </summary>
         public virtual void InitializeMainFormElement() {
            if (_frmMainForm == null) {
                _frmMainForm = new MVCViewForm();
                _frmMainForm.Controller = this;
                _frmMainForm.Id = "frmMainForm";
                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // _frmMainForm is already assigned at this point, which the close image needs
                // because it copies that field as its ParentElement. Calling the child initializer
                // first would leave its parent null.
                InitializeMainFormCloseElement();
                _frmMainForm.ChildElements.Add(_frmMainFormImgClose);

                // The order of the Add calls fixes the sibling order in ChildElements: the close
                // image comes first and the main table second.
                InitializeMainFormMainTableElement();
                _frmMainForm.ChildElements.Add(_frmMainFormTblMainTable);

                // The form is stored in ViewData only after all descendants have been attached, so
                // the view receives the complete tree.
                ViewData["frmMainForm"] = _frmMainForm;
            }
        }   // InitializeMainFormElement

        /// <summary>
        /// Builds the close image. It has no children, so it only sets properties and the click
        /// trigger. When it is called before InitializeMainFormElement, its ParentElement would be
        /// null, because _frmMainForm is not yet set.
        /// </summary>
        public virtual void InitializeMainFormCloseElement() {
            if (_frmMainFormImgClose == null) {
                _frmMainFormImgClose = new MVCViewImage();
                _frmMainFormImgClose.Controller = this;
                // Ids follow the ancestor path joined by underscores, for example "frmMainForm" +
                // "_imgClose". The field names are the same path written in camel case.
                _frmMainFormImgClose.Id = "frmMainForm_imgClose";
                _frmMainFormImgClose.CssClass = "QuickPreviewClose";
                _frmMainFormImgClose.ParentElement = _frmMainForm;
                // The image source is the value GenerateContentUrl returns for the relative image
                // path, wrapped in a StringValueWrapper like the other string properties here.
                _frmMainFormImgClose.Source = new StringValueWrapper(GenerateContentUrl(@"Images\quick_preview_close.png"));
                // Clicking the image calls the JavaScript function closeQuickPreview on the
                // browser's parent window, which suits a preview shown inside a frame. The flag
                // keeps the clicked element from being passed as the first argument.
                _frmMainFormImgClose.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger { MethodName = "parent.closeQuickPreview", InsertThisLiteralAsFirstArgument = false});
            }
        }   // InitializeMainFormCloseElement

        /// <summary>
        /// The main table, styled "FormContainer", holds three rows in this order: the header, the
        /// placement and the link-details rows. Each row's initializer runs before its Add call, so
        /// the field being added is already populated.
        /// </summary>
        public virtual void InitializeMainFormMainTableElement() {
            if (_frmMainFormTblMainTable == null) {
                _frmMainFormTblMainTable = new MVCViewTable();
                _frmMainFormTblMainTable.Controller = this;
                _frmMainFormTblMainTable.Id = "frmMainForm_tblMainTable";
                _frmMainFormTblMainTable.CssClass = "FormContainer";
                _frmMainFormTblMainTable.ParentElement = _frmMainForm;
                _frmMainFormTblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Each child is built by its own virtual initializer, so a subclass can override
                // one branch of the tree without rewriting the table. However, an override still
                // has to assign the same field, because the next line adds that field.
                InitializeMainFormMainTableRowHeaderElement();
                _frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrRowHeader);

                InitializeMainFormMainTableRowPlacementElement();
                _frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrRowPlacement);

                InitializeMainFormMainTableRowLinkDetailsElement();
                _frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrRowLinkDetails);

            }
        }   // InitializeMainFormMainTableElement


        /// <summary>
        /// Rows differ from tables and cells: their children go into a Cells collection of type
        /// MVCViewTableCellCollection rather than into ChildElements.
        /// </summary>
        public virtual void InitializeMainFormMainTableRowHeaderElement() {
            if (_frmMainFormTblMainTableTrRowHeader == null) {
                _frmMainFormTblMainTableTrRowHeader = new MVCViewTableRow();
                _frmMainFormTblMainTableTrRowHeader.Controller = this;
                _frmMainFormTblMainTableTrRowHeader.Id = "frmMainForm_tblMainTable_trRowHeader";
                _frmMainFormTblMainTableTrRowHeader.ParentElement = _frmMainFormTblMainTable;

                // Cells must be assigned before the Add below; otherwise the call would run
                // against a null collection.
                _frmMainFormTblMainTableTrRowHeader.Cells = new MVCViewTableCellCollection();
                InitializeMainFormMainTableRowHeaderCell1Element();
                _frmMainFormTblMainTableTrRowHeader.Cells.Add(_frmMainFormTblMainTableTrRowHeaderTdCell1);
            }
        }   // InitializeMainFormMainTableRowHeaderElement

        /// <summary>
        /// The single cell of the header row. Its only child is the nested header table, which lays
        /// out the document details inside this one cell.
        /// </summary>
        public virtual void InitializeMainFormMainTableRowHeaderCell1Element() {
            if (_frmMainFormTblMainTableTrRowHeaderTdCell1 == null) {
                _frmMainFormTblMainTableTrRowHeaderTdCell1 = new MVCViewTableCell();
                _frmMainFormTblMainTableTrRowHeaderTdCell1.Controller = this;
                _frmMainFormTblMainTableTrRowHeaderTdCell1.Id = "frmMainForm_tblMainTable_trRowHeader_tdCell1";
                _frmMainFormTblMainTableTrRowHeaderTdCell1.ParentElement = _frmMainFormTblMainTableTrRowHeader;
                _frmMainFormTblMainTableTrRowHeaderTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeMainFormMainTableRowHeaderCell1TableHeaderElement();
                _frmMainFormTblMainTableTrRowHeaderTdCell1.ChildElements.Add(_frmMainFormTblMainTableTrRowHeaderTdCell1TblTableHeader);
            }
        }   // InitializeMainFormMainTableRowHeaderCell1Element

        /// <summary>
        /// The nested header table stacks six rows in a fixed top-to-bottom order: description,
        /// name, spacer, signed-by, signature info, and a second spacer. Reordering the paired
        /// initialize/Add calls reorders the rendered rows.
        /// </summary>
        public virtual void InitializeMainFormMainTableRowHeaderCell1TableHeaderElement() {
            if (_frmMainFormTblMainTableTrRowHeaderTdCell1TblTableHeader == null) {
                _frmMainFormTblMainTableTrRowHeaderTdCell1TblTableHeader = new MVCViewTable();
                _frmMainFormTblMainTableTrRowHeaderTdCell1TblTableHeader.Controller = this;
                _frmMainFormTblMainTableTrRowHeaderTdCell1TblTableHeader.Id = "frmMainForm_tblMainTable_trRowHeader_tdCell1_tblTableHeader";
                _frmMainFormTblMainTableTrRowHeaderTdCell1TblTableHeader.ParentElement = _frmMainFormTblMainTableTrRowHeaderTdCell1;
                _frmMainFormTblMainTableTrRowHeaderTdCell1TblTableHeader.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Every row below repeats the same pattern: initialize, then add. The initializer
                // relies on this table's field already being set, because it uses that field as
                // the row's ParentElement.
                InitializeMainFormMainTableRowHeaderCell1TableHeaderRow1Element();
                _frmMainFormTblMainTableTrRowHeaderTdCell1TblTableHeader.ChildElements.Add(_frmMainFormTblMainTableTrRowHeaderTdCell1TblTableHeaderTrRow1);

                InitializeMainFormMainTableRowHeaderCell1TableHeaderRow2Element();
                _frmMainFormTblMainTableTrRowHeaderTdCell1TblTableHeader.ChildElements.Add(_frmMainFormTblMainTableTrRowHeaderTdCell1TblTableHeaderTrRow2);

                InitializeMainFormMainTableRowHeaderCell1TableHeaderRowSpacerElement();
                _frmMainFormTblMainTableTrRowHeaderTdCell1TblTableHeader.ChildElements.Add(_frmMainFormTblMainTableTrRowHeaderTdCell1TblTableHeaderTrRowSpacer);

                InitializeMainFormMainTableRowHeaderCell1TableHeaderRowSignedByElement();
                _frmMainFormTblMainTableTrRowHeaderTdCell1TblTableHeader.ChildElements.Add(_frmMainFormTblMainTableTrRowHeaderTdCell1TblTableHeaderTrRowSignedBy);

                InitializeMainFormMainTableRowHeaderCell1TableHeaderRowSignatureInfoElement();
                _frmMainFormTblMainTableTrRowHeaderTdCell1TblTableHeader.ChildElements.Add(_frmMainFormTblMainTableTrRowHeaderTdCell1TblTableHeaderTrRowSignatureInfo);

                InitializeMainFormMainTableRowHeaderCell1TableHeaderRowSpacer2Element();
                _frmMainFormTblMainTableTrRowHeaderTdCell1TblTableHeader.ChildElements.Add(_frmMainFormTblMainTableTrRowHeaderTdCell1TblTableHeaderTrRowSpacer2);

            }
        }   // InitializeMainFormMainTableRowHeaderCell1TableHeaderElement

        /// <summary>
        /// The first header row has one cell, which carries the document description label.
        /// </summary>
        public virtual void InitializeMainFormMainTableRowHeaderCell1TableHeaderRow1Element() {
            if (_frmMainFormTblMainTableTrRowHeaderTdCell1TblTableHeaderTrRow1 == null) {
                _frmMainFormTblMainTableTrRowHeaderTdCell1TblTableHeaderTrRow1 = new MVCViewTableRow();
                _frmMainFormTblMainTableTrRowHeaderTdCell1TblTableHeaderTrRow1.Controller = this;
                _frmMainFormTblMainTableTrRowHeaderTdCell1TblTableHeaderTrRow1.Id = "frmMainForm_tblMainTable_trRowHeader_tdCell1_tblTableHeader_trRow1";
                _frmMainFormTblMainTableTrRowHeaderTdCell1TblTableHeaderTrRow1.ParentElement = _frmMainFormTblMainTableTrRowHeaderTdCell1TblTableHeader;

                // As in every row, the cell collection is created before the cell is initialized
                // and added.
                _frmMainFormTblMainTableTrRowHeaderTdCell1TblTableHeaderTrRow1.Cells = new MVCViewTableCellCollection();
                InitializeMainFormMainTableRowHeaderCell1TableHeaderRow1Cell1Element();
                _frmMainFormTblMainTableTrRowHeaderTdCell1TblTableHeaderTrRow1.Cells.Add(_frmMainFormTblMainTableTrRowHeaderTdCell1TblTableHeaderTrRow1TdCell1);
            }
        }   // InitializeMainFormMainTableRowHeaderCell1TableHeaderRow1Element

        /// <summary>
        /// The description cell is the innermost level shown here: form, main table, header row,
        /// cell, header table, row 1, this cell, and then the description label inside it.
        /// </summary>
        public virtual void InitializeMainFormMainTableRowHeaderCell1TableHeaderRow1Cell1Element() {
            if (_frmMainFormTblMainTableTrRowHeaderTdCell1TblTableHeaderTrRow1TdCell1 == null) {
                _frmMainFormTblMainTableTrRowHeaderTdCell1TblTableHeaderTrRow1TdCell1 = new MVCViewTableCell();
                _frmMainFormTblMainTableTrRowHeaderTdCell1TblTableHeaderTrRow1TdCell1.Controller = this;
                _frmMainFormTblMainTableTrRowHeaderTdCell1TblTableHeaderTrRow1TdCell1.Id = "frmMainForm_tblMainTable_trRowHeader_tdCell1_tblTableHeader_trRow1_tdCell1";
                _frmMainFormTblMainTableTrRowHeaderTdCell1TblTableHeaderTrRow1TdCell1.ParentElement = _frmMainFormTblMainTableTrRowHeaderTdCell1TblTableHeaderTrRow1;
                // A column span of two lets the description run across both columns of the header
                // table; like the other numeric properties here, it is wrapped in an
                // IntValueWrapper.
                _frmMainFormTblMainTableTrRowHeaderTdCell1TblTableHeaderTrRow1TdCell1.ColumnSpan = new IntValueWrapper(2);
                _frmMainFormTblMainTableTrRowHeaderTdCell1TblTableHeaderTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The label field must be populated by its initializer before it is added to the
                // cell's ChildElements on the next line.
                InitializeMainFormMainTableRowHeaderCell1TableHeaderRow1Cell1DocumentDescriptionElement();
                _frmMainFormTblMainTableTrRowHeaderTdCell1TblTableHeaderTrRow1TdCell1.ChildElements.Add(_frmMainFormTblMainTableTrRowHeaderTdCell1TblTableHeaderTrRow1TdCell1LblDocumentDescription);
                _frmMainFormTblMainTableTrRowHeaderTdCell1TblTableHeaderTrRow1TdCell1.ColumnSpan = new IntValueWrapper(2);
            }
        }   // InitializeMainFormMainTableRowHeaderCell1TableHeaderRow1Cell1Element
        #endregion Controller and View Elements initialization methods
    }   // DocumentGroupDetailPreviewControllerGenerated
}   // AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
