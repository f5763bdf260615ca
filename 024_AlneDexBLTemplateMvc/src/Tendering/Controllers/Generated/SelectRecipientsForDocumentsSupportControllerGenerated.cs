/*
 * Builds, on demand and from the top down, a tree of view elements for a screen that searches
 * companies and picks recipients: a form holds a container table, whose single row and cell hold
 * an inner main table that gets its rows in a fixed order. Each Initialize method builds its
 * element only while the backing field is null, sets Controller to this and ParentElement to the
 * parent that is already built, then calls its children's initializers and appends what they
 * built. InitializeMainFormElement is the entry point: it stores the finished form in ViewData and
 * adds an enter-key trigger built from GetId("btnGoGen"). The class also returns fixed identity
 * strings and a cached list of screen codes for the breadcrumb.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Data;
using AlneDex.CommonBusiness.Services.Contracts.Data;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Controller Generated class for view named SelectRecipientsForDocumentsSupportView
    /// </summary>
    public abstract partial class SelectRecipientsForDocumentsSupportControllerGenerated : BusinessLineSupportControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierWorkAreaModel>
    {


        /// <summary>
        /// Current Area/Class Name
        /// </summary>
        private const string AREA_NAME = "Tendering";


        /// <summary>
        /// Current Controller Name
        /// </summary>
        private const string CONTROLLER_NAME = "SelectRecipientsForDocumentsSupport";


        /// <summary>
        /// Current View Name
        /// </summary>
        private const string VIEW_NAME = "~/Areas/Tendering/Views/BuyerDossierWorkArea/SelectRecipientsForDocumentsSupportView.aspx";




        /*
         * Frequently used elements... 
         */
        protected MVCViewForm _frmMainForm;
        /// <summary>
        /// The long field names spell each element's path in the tree and mirror its Id with
        /// underscores. For example, _frmMainFormTblContainerTableTrRow1TdCell1 is built with Id
        /// "frmMainForm_tblContainerTable_trRow1_tdCell1". A field holds null until its initializer
        /// runs, and each initializer tests that null to decide whether to build.
        /// </summary>
        protected MVCViewTable _frmMainFormTblContainerTable;
        protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1;
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1;
        protected MVCViewTable _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable;
        protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitle;
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1;
        /// <summary>
        /// Fields with short names such as this one and _btnGoGen hold the leaf controls. The
        /// string "btnGoGen" that InitializeMainFormElement passes to GetId is _btnGoGen's name
        /// without the underscore, so renaming that control means updating that string as well.
        /// </summary>
        protected MVCViewSpan _spnSearchForCompaniesToSendTheDocGen;
        protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator;
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparatorTdCell1;
        protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1;
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1;
        protected MVCViewTable _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidget;
        protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1;
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell1;
        protected MVCViewLabel _lblSearch1Gen;
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell2;
        protected MVCViewTextBox _txtAllWords2Search1Gen;
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell3;
        protected MVCViewButton _btnGoGen;
        protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow2;
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow2TdCell1;
        protected MVCViewLabel _lblCompanyName2Gen;
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow2TdCell2;
        protected MVCViewTextBox _txtCompanyName3Gen;
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow2TdCell3;
        protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3;
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3TdCell1;
        protected MVCViewSpan _spnVAT2Gen;
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3TdCell2;
        protected MVCViewTextBox _txtVAT3Gen;
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3TdCell3;
        protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow4;
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow4TdCell1;
        protected MVCViewSpan _spnDUNS2Gen;
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow4TdCell2;
        protected MVCViewTextBox _txtDUNS3Gen;
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow4TdCell3;
        protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow5;
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow5TdCell1;
        protected MVCViewSpan _spnCountry1Gen;
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow5TdCell2;
        protected MVCViewSelect _selCountry2FId;
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow5TdCell3;
        protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator2;
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator2TdCell1;
        protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSelectedRecipientsRow;
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSelectedRecipientsRowTdSelectedRecipientsSelectedCell;
        protected MVCViewFieldSet _fdsSelectedRecipientsFieldSet1P2Gen;
        protected MVCViewTable _tblCompaniesMessageRecipientsTable;
        protected MVCViewRepeater _tblCompaniesMessageRecipientsTableRptCompaniesMessageRecipientsRepeater;
        protected MVCViewSpan _spnNoneSelected1Gen;
        protected MVCViewBreakline _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSelectedRecipientsRowTdSelectedRecipientsSelectedCellBrkBreakLine;
        protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2;
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell1;
        /// <summary>
        /// The grid field and the repeater field above it are protected like the rest, so
        /// subclasses and the other parts of this partial class can reach them directly once they
        /// are built.
        /// </summary>
        protected MVCViewGrid _grdCompaniesMatchingResults;
        protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3;
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3TdCell1;
        protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3;
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1;
        protected MVCViewDiv _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1DivButtons;
        protected MVCViewButton _btnCancelGen;
        protected MVCViewButton _btnAddGen;
        protected MVCViewButton _btnSendGen;

        /*
         * Frequently used private members ... 
         */
        private string _searchCompaniesAllWords2Search;
        private string _searchCompaniesCompanyName;
        private string _searchCompaniesVAT;
        private string _searchCompaniesDUNS;
        private string _searchCompaniesCountryCode;

        /// <summary>
        /// Returns the Release Name
        /// </summary>
        public override string ReleaseName
        {
            get
            {
                // A literal, so every call returns "BusinessLine", and ScreenCode below starts
                // with this same word as its first dotted segment.
                return "BusinessLine";
            }
        }


        /// <summary>
        /// Returns the AreaName (also corresponds to the CSHARP class name)
        /// </summary>
        public override string AreaName
        {
            get
            {
                // "Tendering" is also the area segment of VIEW_NAME ("~/Areas/Tendering/..."). If
                // this constant changes without the path, the area name and the view location no
                // longer agree.
                return AREA_NAME;
            }
        }


        /// <summary>
        /// Returns the Controller Name
        /// </summary>
        public override string ControllerName
        {
            get
            {
                return CONTROLLER_NAME;
            }
        }


        /// <summary>
        /// Returns the View Name
        /// </summary>
        public override string ViewName
        {
            get
            {
                // The path points into the BuyerDossierWorkArea views folder rather than a folder
                // named after CONTROLLER_NAME, in line with the BuyerDossierWorkAreaModel type
                // argument on the base class.
                return VIEW_NAME;
            }
        }

        /// <summary>
        /// Returns the ScreenCode
        /// </summary>
        public override string ScreenCode
        {
            get
            {
                // Dotted as ReleaseName.AreaName.Screen. The last segment,
                // "SelectRecipientsForDocuments", is CONTROLLER_NAME without its trailing
                // "Support", so the screen code cannot be derived from the controller name as it
                // stands.
                return "BusinessLine.Tendering.SelectRecipientsForDocuments";
            }
        }

        /// <summary>
        /// Cache for BreadCrumbAvailabledScreenCodes, kept per controller instance; null means the
        /// list has not been built yet.
        /// </summary>
        private List<string> availableScreenCodes = null;

        /// <summary>
        /// [READ ONLY]
        /// Returns the AvailabledScreenCodes according to BreadCrumb
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            // The list is filled only on the first call. Later calls skip the adds, so it always
            // holds exactly these four codes in this order and never gains duplicates, however
            // often it is called.
            if(availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();                
                availableScreenCodes.Add("BusinessLine.Tendering.BuyerDossierWorkspace");
                availableScreenCodes.Add("BusinessLine.Tendering.Marketplace");
                availableScreenCodes.Add("Marketplace.Common.WorkArea");
                availableScreenCodes.Add("BusinessLine.Tendering.BuyerDossierWorkArea");
            }
            
            // Every call returns the same List instance, so a caller that adds or removes entries
            // changes what every later call on this instance returns.
            return availableScreenCodes;
        }
    
        /// <summary>
        /// Initialize of main control: _frmMainForm
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            // The null guard means a second call neither rebuilds the tree nor puts a second
            // trigger into OnKeyPress. The first call is therefore the only one that has any
            // effect.
            if (_frmMainForm == null)
            {
                // The form is assigned before its children are built because
                // InitializeMainFormContainerTableElement reads _frmMainForm as ParentElement. If
                // the container table was built earlier, while _frmMainForm was still null, it
                // keeps a null parent, because its own guard then skips rebuilding.
                _frmMainForm = new MVCViewForm { Controller = this, Id = "frmMainForm" };

                #region /* Child Element : _frmMainFormTblContainerTable */
                // A fresh ChildElements collection is created only here, inside the guard, so it
                // is created once per form and is never reset by later calls.
                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainFormContainerTableElement();
                _frmMainForm.ChildElements.Add(_frmMainFormTblContainerTable);
                #endregion /* Child Element : _frmMainFormTblContainerTable */


                // The form goes into ViewData only after its whole subtree is built, so the view
                // always gets a complete tree. The key "frmMainForm" equals the form's own Id.
                ViewData["frmMainForm"] = _frmMainForm;
                // The trigger's target comes from GetId applied to the literal "btnGoGen", not
                // from _btnGoGen. That button field therefore does not need to exist when this
                // line runs.
                _frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnGoGen")));
            }
        }


        /// <summary>
        /// Initialize of main container control: _frmMainFormTblContainerTable
        /// </summary>
        public virtual void InitializeMainFormContainerTableElement()
        {
            // The container table follows the same steps as every initializer here: guard on null,
            // create the element with its parent link, create the child collection, call the
            // child's initializer, then add the child that initializer left in its field.
            if (_frmMainFormTblContainerTable == null)
            {
                // The outer table uses CssClass "FormContainer", while the inner main table built
                // further down uses "Form". Styles keyed to either class depend on which table
                // carries it.
                _frmMainFormTblContainerTable = new MVCViewTable { Controller = this, Id = "frmMainForm_tblContainerTable", CssClass="FormContainer", ParentElement =_frmMainForm };

                #region /* Child Element : _frmMainFormTblContainerTableTrRow1 */
                _frmMainFormTblContainerTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainFormContainerTableRow1Element();
                _frmMainFormTblContainerTable.ChildElements.Add(_frmMainFormTblContainerTableTrRow1);
                #endregion /* Child Element : _frmMainFormTblContainerTableTrRow1 */
            }
        }
    


        /// <summary>
        /// Initialize Row: _frmMainFormTblContainerTableTrRow1
        /// ContainerTable > Row 1
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Element()
        {
            if (_frmMainFormTblContainerTableTrRow1 == null)
            {
                // Rows keep their children in Cells, an MVCViewTableCellCollection, rather than in
                // ChildElements. That collection is assigned before the cell initializer runs so
                // that the Add which follows has a target.
                _frmMainFormTblContainerTableTrRow1 = new MVCViewTableRow { Controller = this, Id = "frmMainForm_tblContainerTable_trRow1", ParentElement = _frmMainFormTblContainerTable };

                // Cells
                _frmMainFormTblContainerTableTrRow1.Cells = new MVCViewTableCellCollection();
                #region /* Table Cell : _frmMainFormTblContainerTableTrRow1TdCell1 */
                // If the cell was already built, its initializer does nothing and the existing
                // instance is added. The row's own null guard stops the cell from being added
                // twice.
                InitializeMainFormContainerTableRow1Cell1Element();
                _frmMainFormTblContainerTableTrRow1.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1);
                #endregion /* Table Cell : _frmMainFormTblContainerTableTrRow1TdCell1 */


            }
        }


        /// <summary>
        /// Initialize Cell: _frmMainFormTblContainerTableTrRow1TdCell1
        /// ContainerTable > Row1 > Cell 1
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1Element()
        {
            if (_frmMainFormTblContainerTableTrRow1TdCell1 == null)
            {
                // A cell goes back to ChildElements for its contents and points its ParentElement
                // at the row, so the chain of parent links runs form, table, row, cell, table.
                _frmMainFormTblContainerTableTrRow1TdCell1 = new MVCViewTableCell { Controller = this, Id = "frmMainForm_tblContainerTable_trRow1_tdCell1" , ParentElement = _frmMainFormTblContainerTableTrRow1 };

                #region /* Child Element : _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable */
                _frmMainFormTblContainerTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainFormContainerTableRow1Cell1MainTableElement();
                _frmMainFormTblContainerTableTrRow1TdCell1.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTable);
                #endregion /* Child Element : _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable */
            }
        }


        /// <summary>
        /// Initialize TABLE : _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableElement()
        {
            if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTable == null)
            {
                // The inner table's Id extends its cell's Id with "_tblMainTable", the same
                // pattern every nested Id in this tree follows.
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable = new MVCViewTable { Controller = this, Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable", CssClass="Form", ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1 };

                #region /* Child Element : _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitle */
                // The order of the Add calls below fixes the order of rows in ChildElements: title
                // at index 0, then separator, Row1, Separator2, the selected-recipients row, Row2,
                // Separator3 and Row3 at index 7, eight rows in all. Moving a row means moving its
                // init and Add pair together.
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainFormContainerTableRow1Cell1MainTableRowTitleElement();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitle);
                #endregion /* Child Element : _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitle */

                #region /* Child Element : _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator */
                // Each row initializer runs after the main table field has been assigned, so every
                // row gets this table as its ParentElement.
                InitializeMainFormContainerTableRow1Cell1MainTableRowSeparatorElement();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator);
                #endregion /* Child Element : _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator */

                #region /* Child Element : _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1 */
                InitializeMainFormContainerTableRow1Cell1MainTableRow1Element();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1);
                #endregion /* Child Element : _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1 */

                #region /* Child Element : _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator2 */
                InitializeMainFormContainerTableRow1Cell1MainTableRowSeparator2Element();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator2);
                #endregion /* Child Element : _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator2 */

                #region /* Child Element : _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSelectedRecipientsRow */
                // The selected-recipients row sits between Separator2 and Row2. Inserting a row
                // here shifts the index of every row after it in ChildElements.
                InitializeMainFormContainerTableRow1Cell1MainTableSelectedRecipientsRowElement();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSelectedRecipientsRow);
                #endregion /* Child Element : _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSelectedRecipientsRow */

                #region /* Child Element : _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2 */
                InitializeMainFormContainerTableRow1Cell1MainTableRow2Element();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2);
                #endregion /* Child Element : _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2 */

                #region /* Child Element : _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3 */
                InitializeMainFormContainerTableRow1Cell1MainTableRowSeparator3Element();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3);
                #endregion /* Child Element : _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3 */

                #region /* Child Element : _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3 */
                // Row3 is added last. The fields for the buttons div and the cancel, add and send
                // buttons are named as its descendants.
                InitializeMainFormContainerTableRow1Cell1MainTableRow3Element();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3);
                #endregion /* Child Element : _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3 */
            }
        }


        /// <summary>
        /// Initialize ROW : _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitle
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRowTitleElement()
        {
            // The title row follows the row pattern: it is built once, its parent is the main
            // table, and its cells go into a fresh Cells collection.
            if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitle == null)
            {
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitle = new MVCViewTableRow { Controller = this, Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRowTitle", ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable };

                // Cells
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitle.Cells = new MVCViewTableCellCollection();
                #region /* Table Cell : _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1 */
                // The title row gets a single cell. Its initializer must leave
                // _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1 set,
                // otherwise the next line adds a null entry to Cells.
                InitializeMainFormContainerTableRow1Cell1MainTableRowTitleCell1Element();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitle.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1);
                #endregion /* Table Cell : _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1 */


            }
        }

    }


}
