/*
 * Defines the base MVC controller for a screen that shows a company business card above a
 * read-only grid of lots. A GET to Index stores its two arguments, builds a fresh model, runs the
 * base-class hooks and credit checks, and then calls IndexInternal. IndexInternal initialises the
 * model, whose InitModelInternal override fills it from the tendering service, and then builds the
 * view-element tree and renders the view. The Initialize*Element methods build that tree lazily,
 * from the form to the table, its two rows and their cells, ending in a content zone and the grid.
 * Each method builds its element only while the backing field is null. Parents must be created
 * before children, because each child reads its parent's field for ParentElement. The model must
 * be set before the tree is built, because the business-card arguments and the grid read
 * this.Model.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using System.Web.Mvc;
    using System.Web;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.MetaModel;
    
    
    /// <summary>
    /// Define MVC QualifiedSuppliersDetailsList Controller
    /// </summary>
    public abstract class QualifiedSuppliersDetailsListControllerGenerated : BusinessLineControllerBase<QualifiedSuppliersDetailsListModel>
    {
        /// <summary>
        /// QualifiedSuppliersDetailsList Area
        /// </summary>
        private const string AREA_NAME = "Tendering";
        
        /// <summary>
        /// QualifiedSuppliersDetailsList Controller
        /// </summary>
        private const string CONTROLLER_NAME = "QualifiedSuppliersDetailsList";
        
        /// <summary>
        /// QualifiedSuppliersDetailsList View
        /// </summary>
        private const string VIEW_NAME = "QualifiedSuppliersDetailsList";
        
        /// <summary>
        /// Save the current perspective given by the controller caller
        /// </summary>
        private QualifiedSuppliersDetailsListPerspectiveEnum? _currentPerspective;
        
        /// <summary>
        /// Main form view element
        /// </summary>
        protected MVCViewForm _frmMain;
        
        /// <summary>
        /// Main data table view element
        /// </summary>
        protected MVCViewTable _tblAuthDataTable;
        
        /// <summary>
        /// Main data table first row view element
        /// </summary>
        protected MVCViewTableRow _tblAuthDataTableTrRow1;
        
        /// <summary>
        /// Main data table first row first cell view element
        /// </summary>
        protected MVCViewTableCell _tblAuthDataTableTrRow1TdCell1;
        
        /// <summary>
        /// Main data table first row first cell CtzBusinessCard view element
        /// </summary>
        protected MVCViewContentZone _tblAuthDataTableTrRow1TdCell1CtzBusinessCard;
        
        /// <summary>
        /// Main data table second row view element
        /// </summary>
        protected MVCViewTableRow _tblAuthDataTableTrRow2;
        
        /// <summary>
        /// Main data table second row first cell view element
        /// </summary>
        protected MVCViewTableCell _tblAuthDataTableTrRow2TdCell1;
        
        /// <summary>
        /// SupplierLotsGrid view element
        /// </summary>
        protected MVCViewGrid _grdSupplierLotsGrid;
        
        /// <summary>
        /// Cached nullable field for IndexCompanyCode property
        /// </summary>
        private string _indexCompanyCode;
        
        /// <summary>
        /// Cached nullable field for IndexSupplierId property
        /// </summary>
        private System.Nullable<long> _indexSupplierId;
        
        /// <summary>
        /// List of available screens
        /// </summary>
        private System.Collections.Generic.List<string> availableScreenCodes;
        
        /// <summary>
        /// Get the Release Name from the current Controller
        /// </summary>
        public override string ReleaseName
        {
            get
            {
                // Passed to the credit helper together with the controller name when a successful
                // Index action is charged.
                return "BusinessLine";
            }
        }
        
        /// <summary>
        /// Get the Area Name from the current Controller
        /// </summary>
        public override string AreaName
        {
            get
            {
                return AREA_NAME;
            }
        }
        
        /// <summary>
        /// Get the Controller Name
        /// </summary>
        public override string ControllerName
        {
            get
            {
                return CONTROLLER_NAME;
            }
        }
        
        /// <summary>
        /// Get the View Name
        /// </summary>
        public override string ViewName
        {
            get
            {
                // Every View(...) call in Index and IndexInternal renders this name, so changing
                // it changes the view for all of their paths.
                return VIEW_NAME;
            }
        }
        
        /// <summary>
        /// Get a code representing the current screen
        /// </summary>
        public override string ScreenCode
        {
            get
            {
                // Index appends ".QualifiedSuppliersDetailsList.Index" to this code to build the
                // credit key, giving
                // "BusinessLine.Tendering.QualifiedSuppliersDetailsList.QualifiedSuppliersDetailsList.Index".
                // InitModelInternal also uses it to look up the page label.
                return "BusinessLine.Tendering.QualifiedSuppliersDetailsList";
            }
        }
        
        /// <summary>
        /// Get CompanyCode
        /// </summary>
        public string IndexCompanyCode
        {
            get
            {
                // Backed by a private field that, in this class, is written only by Index and by
                // this setter.
                return _indexCompanyCode;
            }
            set
            {
                _indexCompanyCode = value;
            }
        }
        
        /// <summary>
        /// Get SupplierId
        /// </summary>
        public System.Nullable<long> IndexSupplierId
        {
            get
            {
                // Holds the raw supplierId from the Index query string; null when the request
                // omits it or it cannot be bound as a long.
                return _indexSupplierId;
            }
            set
            {
                _indexSupplierId = value;
            }
        }
        
        /// <summary>
        /// Returns a list of controller svreen that will be displayed on the breadcrumb
        /// </summary>
        /// <returns>List of available screens</returns>
        public override System.Collections.Generic.List<string> BreadCrumbAvailabledScreenCodes()
        {
            // The list is created on the first call and the same instance is returned afterwards,
            // so anything a caller adds stays for the life of the controller instance. It starts
            // empty.
            if ((this.availableScreenCodes == null))
            {
                this.availableScreenCodes = new System.Collections.Generic.List<string>();
            }
            return this.availableScreenCodes;
        }
        
        /// <summary>
        /// Builds the root form once and publishes it in ViewData under "frmMain", which is the key
        /// a view must use to find the tree. Later calls do nothing while _frmMain is set.
        /// </summary>
        public virtual void InitializeMainElement()
        {
            if ((this._frmMain == null))
            {
                this._frmMain = new MVCViewForm(null);
                this._frmMain.Controller = this;
                this._frmMain.Id = "frmMain";
                this._frmMain.CssClass = "Form";
                this._frmMain.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The form field is assigned before the table is built because the table takes
                // _frmMain as its ParentElement. The table is also built before it is added here,
                // so the collection never receives null.
                this.InitializeAuthDataTableElement();
                this._frmMain.ChildElements.Add(this._tblAuthDataTable);
                // Runs only on the first build. After CleanElements, ViewData keeps the old form
                // until this method runs again.
                this.ViewData["frmMain"] = this._frmMain;
            }
        }
        
        /// <summary>
        /// Builds the table with row 1 (business card) added before row 2 (lots grid), so the
        /// collection holds them in that order. If this runs before InitializeMainElement, _frmMain
        /// is still null and so is the table's ParentElement.
        /// </summary>
        public virtual void InitializeAuthDataTableElement()
        {
            if ((this._tblAuthDataTable == null))
            {
                this._tblAuthDataTable = new MVCViewTable(null);
                this._tblAuthDataTable.Controller = this;
                this._tblAuthDataTable.Id = "tblAuthDataTable";
                this._tblAuthDataTable.CssClass = "FenlalioGrid";
                this._tblAuthDataTable.ParentElement = this._frmMain;
                this._tblAuthDataTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Each row's Initialize method runs just before the row is added, so the field it
                // fills is never null when it is added.
                this.InitializeAuthDataTableRow1Element();
                this._tblAuthDataTable.ChildElements.Add(this._tblAuthDataTableTrRow1);
                this.InitializeAuthDataTableRow2Element();
                this._tblAuthDataTable.ChildElements.Add(this._tblAuthDataTableTrRow2);
            }
        }
        
        /// <summary>
        /// Row 1 holds a single cell. Rows keep their cells in a Cells collection, not in
        /// ChildElements as the form, table and cells do.
        /// </summary>
        public virtual void InitializeAuthDataTableRow1Element()
        {
            if ((this._tblAuthDataTableTrRow1 == null))
            {
                this._tblAuthDataTableTrRow1 = new MVCViewTableRow(null);
                this._tblAuthDataTableTrRow1.Controller = this;
                this._tblAuthDataTableTrRow1.Id = "tblAuthDataTable_trRow1";
                this._tblAuthDataTableTrRow1.ParentElement = this._tblAuthDataTable;
                this._tblAuthDataTableTrRow1.Cells = new MVCViewTableCellCollection();
                this.InitializeAuthDataTableRow1Cell1Element();
                this._tblAuthDataTableTrRow1.Cells.Add(this._tblAuthDataTableTrRow1TdCell1);
            }
        }
        
        /// <summary>
        /// The single cell of row 1 wraps the business-card content zone and becomes that zone's
        /// parent.
        /// </summary>
        public virtual void InitializeAuthDataTableRow1Cell1Element()
        {
            if ((this._tblAuthDataTableTrRow1TdCell1 == null))
            {
                this._tblAuthDataTableTrRow1TdCell1 = new MVCViewTableCell(null);
                this._tblAuthDataTableTrRow1TdCell1.Controller = this;
                this._tblAuthDataTableTrRow1TdCell1.Id = "tblAuthDataTable_trRow1_tdCell1";
                this._tblAuthDataTableTrRow1TdCell1.ParentElement = this._tblAuthDataTableTrRow1;
                this._tblAuthDataTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeAuthDataTableRow1Cell1BusinessCardElement();
                this._tblAuthDataTableTrRow1TdCell1.ChildElements.Add(this._tblAuthDataTableTrRow1TdCell1CtzBusinessCard);
            }
        }
        
        /// <summary>
        /// Builds a content zone in nested-elements mode that points at the BusinessCard action of
        /// the company business-card MVC instance, and passes it three named arguments. This reads
        /// this.Model.CompanyCode, so the model must exist before the tree is built.
        /// </summary>
        public virtual void InitializeAuthDataTableRow1Cell1BusinessCardElement()
        {
            if ((this._tblAuthDataTableTrRow1TdCell1CtzBusinessCard == null))
            {
                this._tblAuthDataTableTrRow1TdCell1CtzBusinessCard = new MVCViewContentZone(null);
                this._tblAuthDataTableTrRow1TdCell1CtzBusinessCard.Controller = this;
                this._tblAuthDataTableTrRow1TdCell1CtzBusinessCard.Id = "tblAuthDataTable_trRow1_tdCell1_ctzBusinessCard";
                this._tblAuthDataTableTrRow1TdCell1CtzBusinessCard.ParentElement = this._tblAuthDataTableTrRow1TdCell1;
                this._tblAuthDataTableTrRow1TdCell1CtzBusinessCard.Mode = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.ContentZoneModeEnum.NestedElementsContentZone;
                this._tblAuthDataTableTrRow1TdCell1CtzBusinessCard.MVCInstance = "CommonLibrary.Businesscards.CompanyBusinessCard";
                this._tblAuthDataTableTrRow1TdCell1CtzBusinessCard.ActionName = "BusinessCard";
                this._tblAuthDataTableTrRow1TdCell1CtzBusinessCard.Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                    // The "code" argument takes the model's CompanyCode wrapper.
                                    // The language and culture below are wrapped from the current
                                    // user context at build time, so they reflect the user context
                                    // as it was when the elements were first built.
                                    Name = "code", 
                                    Value = this.Model.CompanyCode}, 
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                    Name = "currentLanguage", 
                                    Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext.CurrentLanguage)}, 
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                    Name = "currentCulture", 
                                    Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext.CultureCode)}});
                // Passes the zone to the base class's service-action configuration under the
                // single key "CompanyBusinessCard.BusinessCard", after its arguments are set.
                this.GetServiceActionConfiguration(new string[] {
                            "CompanyBusinessCard.BusinessCard"}, this._tblAuthDataTableTrRow1TdCell1CtzBusinessCard);
            }
        }
        
        /// <summary>
        /// Row 2 has one cell, which hosts the lots grid. It is built only after row 1 has been
        /// added to the table.
        /// </summary>
        public virtual void InitializeAuthDataTableRow2Element()
        {
            if ((this._tblAuthDataTableTrRow2 == null))
            {
                this._tblAuthDataTableTrRow2 = new MVCViewTableRow(null);
                this._tblAuthDataTableTrRow2.Controller = this;
                this._tblAuthDataTableTrRow2.Id = "tblAuthDataTable_trRow2";
                this._tblAuthDataTableTrRow2.ParentElement = this._tblAuthDataTable;
                this._tblAuthDataTableTrRow2.Cells = new MVCViewTableCellCollection();
                this.InitializeAuthDataTableRow2Cell1Element();
                this._tblAuthDataTableTrRow2.Cells.Add(this._tblAuthDataTableTrRow2TdCell1);
            }
        }
        
        /// <summary>
        /// The cell's Initialize method builds the grid and then adds it, so the grid's
        /// ParentElement already points at this cell when it is added.
        /// </summary>
        public virtual void InitializeAuthDataTableRow2Cell1Element()
        {
            if ((this._tblAuthDataTableTrRow2TdCell1 == null))
            {
                this._tblAuthDataTableTrRow2TdCell1 = new MVCViewTableCell(null);
                this._tblAuthDataTableTrRow2TdCell1.Controller = this;
                this._tblAuthDataTableTrRow2TdCell1.Id = "tblAuthDataTable_trRow2_tdCell1";
                this._tblAuthDataTableTrRow2TdCell1.ParentElement = this._tblAuthDataTableTrRow2;
                this._tblAuthDataTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeSupplierLotsGridElement();
                this._tblAuthDataTableTrRow2TdCell1.ChildElements.Add(this._grdSupplierLotsGrid);
            }
        }
        
        /// <summary>
        /// Builds the lots grid with five header columns, a row creator that makes one row of five
        /// cells per lot, and a node id on the data source. The body runs only while
        /// _grdSupplierLotsGrid is null.
        /// </summary>
        public virtual void InitializeSupplierLotsGridElement()
        {
            // Created before the null check, so it is allocated on every call but used only on the
            // first build, where one empty-text wrapper serves as both HelpText and Title.
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper sharedTextForHelpTextAndTitle = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
            if ((this._grdSupplierLotsGrid == null))
            {
                this._grdSupplierLotsGrid = new MVCViewGrid("BusinessLine.Tendering.QualifiedSuppliersDetailsList.grdSupplierLotsGrid");
                this._grdSupplierLotsGrid.Controller = this;
                this._grdSupplierLotsGrid.Id = "grdSupplierLotsGrid";
                // The delegate reads this.Model each time it is invoked, so the grid sees whatever
                // model is current then, not the model from build time.
                this._grdSupplierLotsGrid.ValueNode = delegate()
                    {
                        return this.Model.LotsDataSource;
                    };
                this._grdSupplierLotsGrid.CssClass = "FenlalioGrid";
                this._grdSupplierLotsGrid.ParentElement = this._tblAuthDataTableTrRow2TdCell1;
                this._grdSupplierLotsGrid.HelpText = sharedTextForHelpTextAndTitle;
                this._grdSupplierLotsGrid.Title = sharedTextForHelpTextAndTitle;
                this._grdSupplierLotsGrid.TableCssClass = "FenlalioGrid";
                // Rows cannot be selected, and every header below sets DisplayOrderBy to false, so
                // the headers offer no sorting control.
                this._grdSupplierLotsGrid.IsSelectable = false;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn tdLotOrderNumberColumnHeaderColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("BusinessLine.Tendering.QualifiedSuppliersDetailsList.tdLotOrderNumberColumnP2Gen@");
                // Each header Id, of the form "grdSupplierLotsGrid_th<Name>Column", must match the
                // HeaderId set on the matching cell in the row creator. Renaming one without the
                // other breaks that link.
                tdLotOrderNumberColumnHeaderColumn.Id = "grdSupplierLotsGrid_thLotOrderNumberColumn";
                tdLotOrderNumberColumnHeaderColumn.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Lot");
                tdLotOrderNumberColumnHeaderColumn.DisplayOrderBy = false;
                // Headers are added in the order Lot, Name, Type, Main Category, State, and the
                // row creator adds cells in the same order.
                this._grdSupplierLotsGrid.HeaderColumns.Add(tdLotOrderNumberColumnHeaderColumn);
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn tdLotNameColumnHeaderColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("BusinessLine.Tendering.QualifiedSuppliersDetailsList.tdLotNameColumnP2Gen@");
                tdLotNameColumnHeaderColumn.Id = "grdSupplierLotsGrid_thLotNameColumn";
                tdLotNameColumnHeaderColumn.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Name");
                tdLotNameColumnHeaderColumn.DisplayOrderBy = false;
                this._grdSupplierLotsGrid.HeaderColumns.Add(tdLotNameColumnHeaderColumn);
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn tdLotTypeColumnHeaderColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("BusinessLine.Tendering.QualifiedSuppliersDetailsList.tdLotTypeColumnP2Gen@");
                tdLotTypeColumnHeaderColumn.Id = "grdSupplierLotsGrid_thLotTypeColumn";
                tdLotTypeColumnHeaderColumn.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Type");
                tdLotTypeColumnHeaderColumn.DisplayOrderBy = false;
                this._grdSupplierLotsGrid.HeaderColumns.Add(tdLotTypeColumnHeaderColumn);
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn tdLotCategoryColumnHeaderColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("BusinessLine.Tendering.QualifiedSuppliersDetailsList.tdLotCategoryColumnP2Gen@");
                tdLotCategoryColumnHeaderColumn.Id = "grdSupplierLotsGrid_thLotCategoryColumn";
                tdLotCategoryColumnHeaderColumn.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Main Category");
                tdLotCategoryColumnHeaderColumn.DisplayOrderBy = false;
                this._grdSupplierLotsGrid.HeaderColumns.Add(tdLotCategoryColumnHeaderColumn);
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn tdLotStateColumnHeaderColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("BusinessLine.Tendering.QualifiedSuppliersDetailsList.tdLotStateColumnP2Gen@");
                tdLotStateColumnHeaderColumn.Id = "grdSupplierLotsGrid_thLotStateColumn";
                tdLotStateColumnHeaderColumn.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("State");
                tdLotStateColumnHeaderColumn.DisplayOrderBy = false;
                this._grdSupplierLotsGrid.HeaderColumns.Add(tdLotStateColumnHeaderColumn);
                // Called with a zero-based row index and one lot value node. It builds a grid row
                // whose five columns each hold one span from the Initialize*Span methods below.
                // The index goes into each span Id and, for the first column, into the displayed
                // number.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRowCreator<AlneDex.Mvc.Marketplace.Tendering.Models.LotModelValueNode> rowCreatorInDefinition = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRowCreator<AlneDex.Mvc.Marketplace.Tendering.Models.LotModelValueNode>(delegate (int rowIdxSupplierLotsGrid, AlneDex.Mvc.Marketplace.Tendering.Models.LotModelValueNode item)
                    {
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow gridRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow(this._grdSupplierLotsGrid, rowIdxSupplierLotsGrid, null);
                        gridRow.Controller = this;
                        // Visibility is copied from the grid when each row is created, so changing
                        // the grid's IsVisible later does not change rows that already exist.
                        gridRow.IsVisible = this._grdSupplierLotsGrid.IsVisible;
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn tdLotOrderNumberColumnColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(gridRow, null);
                        tdLotOrderNumberColumnColumn.Id = "grdSupplierLotsGridtd_thLotOrderNumberColumn";
                        // The HeaderId links this cell to its header by string, for example
                        // "grdSupplierLotsGrid_thLotOrderNumberColumn" for the first column.
                        tdLotOrderNumberColumnColumn.HeaderId = "grdSupplierLotsGrid_thLotOrderNumberColumn";
                        gridRow.Columns.Add(tdLotOrderNumberColumnColumn);
                        // Each span method gets the column as its parent, together with the item
                        // and the row index. The span is added only after the method returns.
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan lotOrderNumberColumnInitVar = this.InitializeLotOrderNumberColumnP2GenLotOrderSpanElement(tdLotOrderNumberColumnColumn, item, rowIdxSupplierLotsGrid);
                        tdLotOrderNumberColumnColumn.Elements.Add(lotOrderNumberColumnInitVar);
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn tdLotNameColumnColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(gridRow, null);
                        tdLotNameColumnColumn.Id = "grdSupplierLotsGridtd_thLotNameColumn";
                        tdLotNameColumnColumn.HeaderId = "grdSupplierLotsGrid_thLotNameColumn";
                        gridRow.Columns.Add(tdLotNameColumnColumn);
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan lotNameColumnInitVar = this.InitializeLotNameColumnP2GenLotNameSpanElement(tdLotNameColumnColumn, item, rowIdxSupplierLotsGrid);
                        tdLotNameColumnColumn.Elements.Add(lotNameColumnInitVar);
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn tdLotTypeColumnColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(gridRow, null);
                        tdLotTypeColumnColumn.Id = "grdSupplierLotsGridtd_thLotTypeColumn";
                        tdLotTypeColumnColumn.HeaderId = "grdSupplierLotsGrid_thLotTypeColumn";
                        gridRow.Columns.Add(tdLotTypeColumnColumn);
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan lotTypeColumnInitVar = this.InitializeLotTypeColumnP2GenLotTypeSpanElement(tdLotTypeColumnColumn, item, rowIdxSupplierLotsGrid);
                        tdLotTypeColumnColumn.Elements.Add(lotTypeColumnInitVar);
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn tdLotCategoryColumnColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(gridRow, null);
                        tdLotCategoryColumnColumn.Id = "grdSupplierLotsGridtd_thLotCategoryColumn";
                        tdLotCategoryColumnColumn.HeaderId = "grdSupplierLotsGrid_thLotCategoryColumn";
                        gridRow.Columns.Add(tdLotCategoryColumnColumn);
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan lotCategoryColumnInitVar = this.InitializeLotCategoryColumnP2GenLotCategorySpanElement(tdLotCategoryColumnColumn, item, rowIdxSupplierLotsGrid);
                        tdLotCategoryColumnColumn.Elements.Add(lotCategoryColumnInitVar);
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn tdLotStateColumnColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(gridRow, null);
                        tdLotStateColumnColumn.Id = "grdSupplierLotsGridtd_thLotStateColumn";
                        tdLotStateColumnColumn.HeaderId = "grdSupplierLotsGrid_thLotStateColumn";
                        gridRow.Columns.Add(tdLotStateColumnColumn);
                        // The State column always shows the fixed "Not Quoted" span, whatever the
                        // item contains.
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan notQuotedGenInitVar = this.InitializeNotQuotedGenElement(tdLotStateColumnColumn, item, rowIdxSupplierLotsGrid);
                        tdLotStateColumnColumn.Elements.Add(notQuotedGenInitVar);
                        return gridRow;
                    });
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRowCreator<AlneDex.Mvc.Marketplace.Tendering.Models.LotModelValueNode> rowCreatorInInstance = rowCreatorInDefinition;
                // The row source is built from the LotsDataSource reference held at this moment.
                // ValueNode, by contrast, re-reads the model on each call, so replacing
                // Model.LotsDataSource later affects ValueNode but not this creator.
                this._grdSupplierLotsGrid.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<AlneDex.Mvc.Marketplace.Tendering.Models.LotModelValueNode, AlneDex.Mvc.Marketplace.Tendering.Models.LotModel>(this.Model.LotsDataSource, rowCreatorInInstance);
                // A node identifier named like the grid Id is attached only when the data source
                // exists and is enabled. A null or disabled source gets no NodeId.
                if (((object.ReferenceEquals(this.Model.LotsDataSource, null) == false) 
                            && this.Model.LotsDataSource.IsEnabled))
                {
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier containerMVCViewElementNodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.LotsDataSource);
                    containerMVCViewElementNodeIdentifier.Name = "grdSupplierLotsGrid";
                    this.Model.LotsDataSource.NodeId = containerMVCViewElementNodeIdentifier;
                }
            }
        }
        
        /// <summary>
        /// The span shows the one-based position of the row rather than any field of the lot: row
        /// index 0 shows 1, and index 4 shows 5. The item argument is not read here.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeLotOrderNumberColumnP2GenLotOrderSpanElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement lotOrderNumberColumnColumn, AlneDex.Mvc.Marketplace.Tendering.Models.LotModelValueNode item, int rowIdxSupplierLotsGrid)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan lotOrderNumberColumnInitVar = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null);
            lotOrderNumberColumnInitVar.Controller = this;
            // Ids get the row index as a suffix, so row 3 gives
            // "tdLotOrderNumberColumnP2Gen_spnLotOrderSpan_3" and span Ids stay distinct across
            // rows.
            lotOrderNumberColumnInitVar.Id = string.Format("tdLotOrderNumberColumnP2Gen_spnLotOrderSpan_{0}", rowIdxSupplierLotsGrid);
            lotOrderNumberColumnInitVar.ParentElement = lotOrderNumberColumnColumn;
            lotOrderNumberColumnInitVar.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper((rowIdxSupplierLotsGrid + 1));
            // This block repeats in every span method below. When Text is a format wrapper, each
            // of its values becomes a Key/Value pair with an empty key, and a value without
            // HasValue becomes an empty string. For example, values "A" and an empty one give
            // pairs with "A" and "". The list is serialised into the data-sentencevalues HTML
            // attribute.
            if ((lotOrderNumberColumnInitVar.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
            {
                System.Collections.Generic.List<object> jsSentenceValues = new System.Collections.Generic.List<object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper concreteValue = (lotOrderNumberColumnInitVar.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> currentValue in concreteValue.Values)
                {
                    jsSentenceValues.Add(new {
                                Key = string.Empty, 
                                Value = (currentValue.HasValue ? currentValue.Value : string.Empty)});
                }
                lotOrderNumberColumnInitVar.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(jsSentenceValues);
            }
            return lotOrderNumberColumnInitVar;
        }
        
        /// <summary>
        /// The span shows the lot's Name wrapper.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeLotNameColumnP2GenLotNameSpanElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement lotNameColumnColumn, AlneDex.Mvc.Marketplace.Tendering.Models.LotModelValueNode item, int rowIdxSupplierLotsGrid)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan lotNameColumnInitVar = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null);
            lotNameColumnInitVar.Controller = this;
            lotNameColumnInitVar.Id = string.Format("tdLotNameColumnP2Gen_spnLotNameSpan_{0}", rowIdxSupplierLotsGrid);
            lotNameColumnInitVar.ParentElement = lotNameColumnColumn;
            // Text is null when either the node or its Name has no value. Otherwise the Name
            // wrapper itself becomes the span text.
            lotNameColumnInitVar.Text = ((item.HasValue && item.Value.Name.HasValue) ? item.Value.Name : null);
            if ((lotNameColumnInitVar.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
            {
                System.Collections.Generic.List<object> jsSentenceValues = new System.Collections.Generic.List<object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper concreteValue = (lotNameColumnInitVar.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> currentValue in concreteValue.Values)
                {
                    jsSentenceValues.Add(new {
                                Key = string.Empty, 
                                Value = (currentValue.HasValue ? currentValue.Value : string.Empty)});
                }
                lotNameColumnInitVar.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(jsSentenceValues);
            }
            return lotNameColumnInitVar;
        }
        
        /// <summary>
        /// Registers the lot content-type screen code once, since AddIfNew ignores repeats across
        /// rows. It then builds a span whose constructor key is
        /// "Marketplace.Tendering.LotContentType." followed by the item's content type, so a
        /// content type X gives "Marketplace.Tendering.LotContentType.X".
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeLotTypeColumnP2GenLotTypeSpanElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement lotTypeColumnColumn, AlneDex.Mvc.Marketplace.Tendering.Models.LotModelValueNode item, int rowIdxSupplierLotsGrid)
        {
            this.IncludedScreenCodes.AddIfNew("Marketplace.Tendering.LotContentType");
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan lotTypeColumnInitVar = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(("Marketplace.Tendering.LotContentType." + item.Value.ContentType.Value.ToString()));
            lotTypeColumnInitVar.Controller = this;
            lotTypeColumnInitVar.Id = string.Format("tdLotTypeColumnP2Gen_spnLotTypeSpan_{0}", rowIdxSupplierLotsGrid);
            lotTypeColumnInitVar.ParentElement = lotTypeColumnColumn;
            // The displayed text is the ContentType wrapper when both the node and the content
            // type have values; otherwise it is null.
            lotTypeColumnInitVar.Text = ((item.HasValue && item.Value.ContentType.HasValue) ? item.Value.ContentType : null);
            if ((lotTypeColumnInitVar.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
            {
                System.Collections.Generic.List<object> jsSentenceValues = new System.Collections.Generic.List<object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper concreteValue = (lotTypeColumnInitVar.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> currentValue in concreteValue.Values)
                {
                    jsSentenceValues.Add(new {
                                Key = string.Empty, 
                                Value = (currentValue.HasValue ? currentValue.Value : string.Empty)});
                }
                lotTypeColumnInitVar.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(jsSentenceValues);
            }
            return lotTypeColumnInitVar;
        }
        
        /// <summary>
        /// Same pattern as the name span, using the lot's SelectedMainCategory wrapper.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeLotCategoryColumnP2GenLotCategorySpanElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement lotCategoryColumnColumn, AlneDex.Mvc.Marketplace.Tendering.Models.LotModelValueNode item, int rowIdxSupplierLotsGrid)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan lotCategoryColumnInitVar = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null);
            lotCategoryColumnInitVar.Controller = this;
            lotCategoryColumnInitVar.Id = string.Format("tdLotCategoryColumnP2Gen_spnLotCategorySpan_{0}", rowIdxSupplierLotsGrid);
            lotCategoryColumnInitVar.ParentElement = lotCategoryColumnColumn;
            // A missing node or a missing category leaves Text null rather than an empty string.
            lotCategoryColumnInitVar.Text = ((item.HasValue && item.Value.SelectedMainCategory.HasValue) ? item.Value.SelectedMainCategory : null);
            if ((lotCategoryColumnInitVar.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
            {
                System.Collections.Generic.List<object> jsSentenceValues = new System.Collections.Generic.List<object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper concreteValue = (lotCategoryColumnInitVar.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> currentValue in concreteValue.Values)
                {
                    jsSentenceValues.Add(new {
                                Key = string.Empty, 
                                Value = (currentValue.HasValue ? currentValue.Value : string.Empty)});
                }
                lotCategoryColumnInitVar.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(jsSentenceValues);
            }
            return lotCategoryColumnInitVar;
        }
        
        /// <summary>
        /// Builds the State cell span. One "Not Quoted" wrapper is shared by HelpText, Title and
        /// Text, so every row shows the same text. The item is not read, and only the row index
        /// affects the result, through the Id (for example "spnNotQuotedGen_2").
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeNotQuotedGenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement lotStateColumnColumn, AlneDex.Mvc.Marketplace.Tendering.Models.LotModelValueNode item, int rowIdxSupplierLotsGrid)
        {
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper sharedTextForHelpTextAndTitle = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Not Quoted");
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan notQuotedGenInitVar = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.QualifiedSuppliersDetailsList.spnNotQuotedGen@");
            notQuotedGenInitVar.Controller = this;
            notQuotedGenInitVar.Id = string.Format("spnNotQuotedGen_{0}", rowIdxSupplierLotsGrid);
            notQuotedGenInitVar.ParentElement = lotStateColumnColumn;
            notQuotedGenInitVar.HelpText = sharedTextForHelpTextAndTitle;
            notQuotedGenInitVar.Title = sharedTextForHelpTextAndTitle;
            notQuotedGenInitVar.Text = sharedTextForHelpTextAndTitle;
            if ((notQuotedGenInitVar.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
            {
                System.Collections.Generic.List<object> jsSentenceValues = new System.Collections.Generic.List<object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper concreteValue = (notQuotedGenInitVar.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> currentValue in concreteValue.Values)
                {
                    jsSentenceValues.Add(new {
                                Key = string.Empty, 
                                Value = (currentValue.HasValue ? currentValue.Value : string.Empty)});
                }
                notQuotedGenInitVar.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(jsSentenceValues);
            }
            return notQuotedGenInitVar;
        }
        
        /// <summary>
        /// Runs the base initialisation first, then builds the element tree, then calls
        /// OnAfterInitializeElements so overrides see finished elements. Because each builder
        /// checks its field for null, a second call reuses the existing tree.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            this.InitializeMainElement();

            this.OnAfterInitializeElements();
        }
        
        /// <summary>
        /// In this class it returns null for every key and element. It reads this.Model, so it
        /// needs a model to be set when called.
        /// </summary>
        protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value = null;
            QualifiedSuppliersDetailsListPerspectiveEnum CurrentPerspective = this.Model.CurrentPerspective;
            return value;
        }
        
        /// <summary>
        /// Returns null for every key in this class, and needs this.Model to be non-null.
        /// </summary>
        protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value = null;
            QualifiedSuppliersDetailsListPerspectiveEnum CurrentPerspective = this.Model.CurrentPerspective;
            return value;
        }
        
        /// <summary>
        /// Returns null for every key in this class, and needs this.Model to be non-null.
        /// </summary>
        protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value = null;
            QualifiedSuppliersDetailsListPerspectiveEnum CurrentPerspective = this.Model.CurrentPerspective;
            return value;
        }
        
        /// <summary>
        /// Nulls the form, table, row, cell and business-card fields so their builders create new
        /// instances on the next InitializeElements. _grdSupplierLotsGrid is not reset, so the next
        /// build adds the existing grid object to the new row-2 cell.
        /// </summary>
        protected virtual void CleanElements()
        {
            this._frmMain = null;
            this._tblAuthDataTable = null;
            this._tblAuthDataTableTrRow1 = null;
            this._tblAuthDataTableTrRow1TdCell1 = null;
            this._tblAuthDataTableTrRow1TdCell1CtzBusinessCard = null;
            this._tblAuthDataTableTrRow2 = null;
            this._tblAuthDataTableTrRow2TdCell1 = null;
        }
        
        /// <summary>
        /// Calls the model to assign it's own default values.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
        }
        
        protected override void InitializeModelAttributes()
        {
            // Replaces the lots value with a new, empty node and initialises its child nodes.
            // Index runs this before the service call, so FillModel passes this empty node to
            // Transform. Model.LotsDataSource must be non-null here, as it is dereferenced without
            // a check.
            this.Model.LotsDataSource.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.LotModelValueNode>();
            this.Model.LotsDataSource.Value.InitializeChildNodes();
        }
        
        public virtual void FillModelWithMainFormData(System.Web.Mvc.FormCollection frmData)
        {
        }
        
        private void MainUpdateReferenceDataVersionNorm()
        {
        }
        
        private void MainExtensibleAttributesUpdate()
        {
        }
        
        protected override QualifiedSuppliersDetailsListModel CreateModel()
        {
            // Passes the stored perspective through unchanged, null included. Index instead
            // converts a null perspective to 0 before building its model.
            return new QualifiedSuppliersDetailsListModel(new System.Nullable<QualifiedSuppliersDetailsListInitActionEnum>(QualifiedSuppliersDetailsListInitActionEnum.Index), this._currentPerspective);
        }
        
        /// <summary>
        /// View Index
        /// </summary>
        /// <param name="companyCode"></param>
        /// <param name="supplierId"></param>
        /// <returns></returns>
        [AcceptVerbs(new string[] {
                    "GET"})]
        public ActionResult Index(string companyCode, System.Nullable<long> supplierId)
        {
            // The arguments are stored before any hook runs, so BeforeModelInstanciation and later
            // steps can read them through the Index* properties.
            this._indexCompanyCode = companyCode;
            this._indexSupplierId = supplierId;
            this.BeforeModelInstanciation();
            // With no stored perspective the expression yields 0 cast to the perspective enum.
            // With a value it goes through int and back, giving the same member.
            this.Model = new QualifiedSuppliersDetailsListModel(new System.Nullable<QualifiedSuppliersDetailsListInitActionEnum>(QualifiedSuppliersDetailsListInitActionEnum.Index), new System.Nullable<QualifiedSuppliersDetailsListPerspectiveEnum>(((QualifiedSuppliersDetailsListPerspectiveEnum)(this._currentPerspective.HasValue ? ((int)(this._currentPerspective)) : 0))));
            this.AfterModelInstanciation();
            // Order matters: the lots node is reset first, then bound arguments and defaults are
            // applied, and only then is the context URL updated. Overrides of the empty hooks rely
            // on the node already existing.
            this.InitializeModelAttributes();
            this.ProcessIndexBoundArguments();
            this.SetModelDefaultValues();
            this.UpdateCurrentContextUrl();
            System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();
            // Uses the key built from ScreenCode. If the user lacks credits, a message is added
            // and the view is rendered with elements for normal requests, while AJAX requests get
            // an EmptyResult.
            if (this.HasCreditsToPerformAction(ScreenCode + ".QualifiedSuppliersDetailsList.Index"))
            {
                if (this.ExecuteBeforeActionMetaAction("Index"))
                {
                    // The after-action meta action runs whenever the before-action succeeded, even
                    // if IndexInternal did not succeed. Credits are charged only when
                    // IsActionSuccesful reports success.
                    result = this.IndexInternal();
                    this.ExecuteAfterActionMetaAction("Index");
                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (ScreenCode + ".QualifiedSuppliersDetailsList.Index"), CONTROLLER_NAME, ReleaseName);
                    }
                }
                else
                {
                    // When the before-action meta action refuses, IndexInternal is skipped
                    // entirely. The model is never filled from the service, and a normal request
                    // gets the view built over the unfilled model.
                    this.AddExecuteBeforeActionFailedMessage("Index");
                    // AJAX requests skip element building and receive the EmptyResult set above.
                    if ((this.Request.IsAjaxRequest() == false))
                    {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if ((this.Request.IsAjaxRequest() == false))
                {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }
            return result;
        }
        
        protected virtual ActionResult IndexInternal()
        {
            // If InitModel starts a redirect, an EmptyResult is returned and no elements or view
            // actions are built.
            this.InitModel();
            if (this.IsRequestBeingRedirected)
            {
                return new System.Web.Mvc.EmptyResult();
            }
            // When AvoidInitializingElements is set, the view is still rendered but without
            // building the element tree or view actions here.
            if ((this.AvoidInitializingElements == false))
            {
                this.InitializeElements();
                this.InitializeViewActions();
            }
            return this.View(this.ViewName, this.Model);
        }
        
        /// <summary>
        /// Runs after the lots node is reset and before SetModelDefaultValues. It is empty in this
        /// class.
        /// </summary>
        protected virtual void ProcessIndexBoundArguments()
        {
        }
        
        /// <summary>
        /// Builds a relative link with the perspective enum formatted by name; the Default
        /// perspective gives "Tendering/QualifiedSuppliersDetailsList/Index?Perspective=Default".
        /// It reads this.Model, which GetHyperLink checks before calling.
        /// </summary>
        protected virtual string GetIndexHyperLink()
        {
            System.Text.StringBuilder linkBuilder = new System.Text.StringBuilder();
            linkBuilder.Append("Tendering/QualifiedSuppliersDetailsList/Index");
            linkBuilder.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
            return linkBuilder.ToString();
        }
        
        protected override string GetHyperLink()
        {
            string result = null;
            // Null is returned when there is no model or the model was created for an init action
            // other than Index.
            if (((this.Model != null) 
                        && (this.Model.InitAction == QualifiedSuppliersDetailsListInitActionEnum.Index)))
            {
                result = this.GetIndexHyperLink();
            }
            return result;
        }
        
        /// <summary>
        /// With no model the fixed page id is returned. With a model, the id is returned only for
        /// the Default perspective, and any other perspective gives null.
        /// </summary>
        protected override string GetPageId()
        {
            string result = null;
            if ((this.Model != null))
            {
                if ((this.Model.CurrentPerspective == QualifiedSuppliersDetailsListPerspectiveEnum.Default))
                {
                    result = "10005563";
                }
            }
            else
            {
                result = "10005563";
            }
            return result;
        }
        
        protected override string GetPackageId()
        {
            string result = null;
            // Unlike GetPageId, a missing model gives null here. Only a model in the Default
            // perspective gets the package id.
            if (((this.Model != null) 
                        && (this.Model.CurrentPerspective == QualifiedSuppliersDetailsListPerspectiveEnum.Default)))
            {
                result = "tendering.10005563";
            }
            return result;
        }
        
        /// <summary>
        /// Action associated with SupplierLotsGrid
        /// </summary>
        /// <param name="columnId"></param>
        /// <param name="sort"></param>
        /// <returns></returns>
        [AcceptVerbs(new string[] {
                    "GET"})]
        public ActionResult SupplierLotsGridOrderBy(string columnId, string sort)
        {
            // The public GET action only forwards to the overridable internal method.
            return this.SupplierLotsGridOrderByInternal(columnId, sort);
        }
        
        protected virtual ActionResult SupplierLotsGridOrderByInternal(string columnId, string sort)
        {
            // In this class both columnId and sort are ignored and an EmptyResult is returned, so
            // nothing is re-sorted unless an override handles it.
            return new System.Web.Mvc.EmptyResult();
        }
        
        /// <summary>
        /// Calls the InitQualifiedSuppliersDetailsListModel operation action
        /// </summary>
        protected override void InitModelInternal()
        {
            // When AvoidCallingInitTransaction is set, no service call is made, the model keeps
            // its initial values and the page name is not set.
            if ((this.AvoidCallingInitTransaction == false))
            {
                AlneDex.BLTemplate.Services.Contracts.Tendering.InitQualifiedSuppliersDetailsListModelResponseMessage resp = null;
                // The client is disposed when the using block ends, before FillModel runs. If the
                // call throws, the exception leaves this method and the model is not filled.
                using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient serviceClient = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
                {
                    AlneDex.BLTemplate.Services.Contracts.Tendering.InitQualifiedSuppliersDetailsListModelRequestMessage req = new AlneDex.BLTemplate.Services.Contracts.Tendering.InitQualifiedSuppliersDetailsListModelRequestMessage(this.CurrentUserContext);
                    // The request is created with the current user context and then filled, so
                    // overrides of FillInitModelRequestMessage can add to it before it is sent.
                    this.FillInitModelRequestMessage(req);
                    resp = serviceClient.InitQualifiedSuppliersDetailsListModel(req);
                }
                this.FillModel(resp);
                // The page name is looked up with the screen code and the sentence key
                // "QualifiedSuppliersDetailsList" after the response has been applied.
                this.Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "QualifiedSuppliersDetailsList"));
            }
        }
        
        protected virtual void FillModel(AlneDex.BLTemplate.Services.Contracts.Tendering.InitQualifiedSuppliersDetailsListModelResponseMessage resp)
        {
            // resp is dereferenced without a null check. A null CompanyCode in the response leaves
            // the model's company code as it was.
            if ((resp.CompanyCode != null))
            {
                this.Model.CompanyCode.Value = resp.CompanyCode;
                // Setting OriginalValue to the loaded value records it as the baseline of the
                // unedited state.
                this.Model.CompanyCode.OriginalValue = this.Model.CompanyCode.Value;
            }
            // A null or empty lot list keeps the empty node created in InitializeModelAttributes.
            // Only a non-empty list is transformed into the existing node.
            if (((resp.LotsDataSource != null) 
                        && (resp.LotsDataSource.Count > 0)))
            {
                this.Model.LotsDataSource.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(this.Model.LotsDataSource.Value, resp.LotsDataSource);
                this.Model.LotsDataSource.OriginalValue = this.Model.LotsDataSource.Value;
            }
            // OnAfterFillModel is called on every path through this method, whether or not any
            // field was copied.
            this.OnAfterFillModel();
        }
        
        protected virtual void FillInitModelRequestMessage(AlneDex.BLTemplate.Services.Contracts.Tendering.InitQualifiedSuppliersDetailsListModelRequestMessage req)
        {
            // The action name is set only for the Index init action; for any other init action the
            // request keeps whatever its constructor set.
            if ((this.Model.InitAction == QualifiedSuppliersDetailsListInitActionEnum.Index))
            {
                req.ControllerInitActionName = QualifiedSuppliersDetailsListInitActionEnum.Index.ToString();
            }
        }
    }
}
