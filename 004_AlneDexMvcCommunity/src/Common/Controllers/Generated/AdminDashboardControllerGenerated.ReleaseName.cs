/*
 * Builds the admin dashboard screen for an MVC controller. The properties return fixed strings:
 * release, area, controller and view names, a screen code and a master page name. The Initialize
 * methods build a tree of view elements (a breadcrumb, then a table of rows, cells, a span and an
 * image), each only while its backing field is null. Each element gets a back-reference to this
 * controller, an Id, CSS classes and a parent read from its parent's field. Only the breadcrumb
 * and the top-level table are published in ViewData, so children appear on the page through the
 * table's collections. Parent initializers call child initializers after assigning their own
 * field.
 */
using System;
using System.Collections.Generic;

namespace AlneDex.Mvc.Community.Common.Controllers.Generated {
    
    
    public abstract partial class AdminDashboardControllerGenerated : CommunityControllerBase<global::AlneDex.Mvc.Community.Common.Models.AdminDashboardModel> {

        /// <summary>
        ///  Defines a way for the controller to hold it's unique name.
        /// </summary>
        public override string ReleaseName {
            // A constant string, so every instance of any subclass reports the same release name
            // unless a subclass overrides it again.
            get {
                return "Community";
            }
        }

        /// <summary>
        /// Defines name of the Area for base controller
        /// </summary>
        public override string AreaName {
            get {
                // Delegates to the AREA_NAME constant instead of a literal, so the area is
                // whatever that constant holds in the class hierarchy.
                return AREA_NAME;
            }
        }

        /// <summary>
        /// Gets name of the Controller
        /// </summary>
        public override string ControllerName {
            get {
                // Matches the ViewName below; the two are kept as separate literals, so changing
                // one does not change the other.
                return "AdminDashboard";
            }
        }

        /// <summary>
        /// Gets name of the View
        /// </summary>
        public override string ViewName {
            get {
                return "AdminDashboard";
            }
        }

        /// <summary>
        /// Defines ScreenCode for "AdminDashboard" MVC Screen.
        /// </summary>
        public override string ScreenCode {
            get {
                // This screen code is the prefix of the element keys built later, for example
                // "Community.Common.AdminDashboard.BreadCrumb" for the breadcrumb label and the
                // ".spnFenlalioAdmin_MoreOptionsMenuArea" key for the header span.
                return "Community.Common.AdminDashboard";
            }
        }

        /// <summary>
        /// Defines name of the Master Page for the View
        /// </summary>
        protected override string MasterPageName {
            get {
                // Names the master page the view is rendered inside, here "Dashboard".
                return "Dashboard";
            }
        }

        public override void InitializeBreadCrumbElement() {
            // The null check makes the method idempotent: a second call neither rebuilds the
            // breadcrumb nor writes ViewData again.
            if ((this._breadcrumb == null)) {
                this._breadcrumb = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewBreadCrumb(null);
                // The controller is held as object and then cast to MVCControllerBase; the cast
                // throws InvalidCastException at run time if this instance is not an
                // MVCControllerBase.
                global::System.Object tmpObject0 = this;
                this._breadcrumb.Id = "breadcrumb";
                global::Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase tmpObject1;
                tmpObject1 = ((global::Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)(tmpObject0));
                this._breadcrumb.Controller = tmpObject1;
                // Replaces the breadcrumb's element list with a new one, so the breadcrumb ends up
                // holding exactly the single label added below.
                this._breadcrumb._list = new List<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _label;
                // The label key is the screen code plus ".BreadCrumb".
                _label = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Common.AdminDashboard.BreadCrumb");
                global::System.Object tmpObject2 = this;
                _label.Controller = ((global::Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)(tmpObject2));
                _label.CssClass = "BreadCrumbLabel";
                // The label text is a fixed literal wrapped as a value, not looked up through the
                // key passed to the constructor.
                _label.Text = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Admin Dashboard");
                this._breadcrumb._list.Add(_label);
                // Views read the breadcrumb from ViewData under "breadcrumbKey"; renaming this key
                // breaks that lookup.
                this.ViewData["breadcrumbKey"] = this._breadcrumb;
                // Ending MVCBreadCrumb "_breadcrumb" initialization
                // Finished with initialization of "Breadcrumbs" Element
            }
            // Finished initializing "Breadcrumbs" Element
        }

        public override System.Collections.Generic.List<string> BreadCrumbAvailabledScreenCodes() {
            // Creates the list lazily and returns the same instance on every call; nothing here
            // adds screen codes, so it stays empty unless other code fills it.
            if ((this.availableScreenCodes == null)) {
                this.availableScreenCodes = new System.Collections.Generic.List<string>();
            }
            return this.availableScreenCodes;
        }

        ///<summary>
        /// Starts MVCViewTable "_tblMoreOptionsGlobalTable" initialization
        ///</summary>
        public virtual void InitializeMoreOptionsGlobalTableElement() {
            // Initializing element MVCViewTable "_tblMoreOptionsGlobalTable"
            if ((this._tblMoreOptionsGlobalTable == null)) {
                // Root of the "more options" table; every row, cell, span and image below hangs
                // off this element.
                this._tblMoreOptionsGlobalTable = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null);
                global::System.Object tmpObject0 = this;
                this._tblMoreOptionsGlobalTable.Controller = ((global::Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)(tmpObject0));
                this._tblMoreOptionsGlobalTable.Id = "tblMoreOptionsGlobalTable";
                this._tblMoreOptionsGlobalTable.CssClass = "MoreOptionsTable";
                // The child collection starts empty and the Add calls below fix the row order: the
                // name area row, then Row1, Row2 and Row3.
                this._tblMoreOptionsGlobalTable.ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Initializing element MVCViewTableRow "_tblMoreOptionsGlobalTable.trMoreOptionsNameAreaRow"
                this.InitializeMoreOptionsGlobalTableMoreOptionsNameAreaRowElement();
                // Adds whatever the field holds; if the row was built earlier by a direct call,
                // that existing instance is added rather than a new one.
                this._tblMoreOptionsGlobalTable.ChildElements.Add(this._tblMoreOptionsGlobalTableTrMoreOptionsNameAreaRow);
                // Initializing element MVCViewTableRow "_tblMoreOptionsGlobalTable.trMoreOptionsElements_Row1"
                this.InitializeMoreOptionsGlobalTableMoreOptionsElements_Row1Element();
                this._tblMoreOptionsGlobalTable.ChildElements.Add(this._tblMoreOptionsGlobalTableTrMoreOptionsElements_Row1);
                // Initializing element MVCViewTableRow "_tblMoreOptionsGlobalTable.trMoreOptionsElements_Row2"
                this.InitializeMoreOptionsGlobalTableMoreOptionsElements_Row2Element();
                this._tblMoreOptionsGlobalTable.ChildElements.Add(this._tblMoreOptionsGlobalTableTrMoreOptionsElements_Row2);
                // Initializing element MVCViewTableRow "_tblMoreOptionsGlobalTable.trMoreOptionsElements_Row3"
                this.InitializeMoreOptionsGlobalTableMoreOptionsElements_Row3Element();
                this._tblMoreOptionsGlobalTable.ChildElements.Add(this._tblMoreOptionsGlobalTableTrMoreOptionsElements_Row3);
                // Ending element MVCViewTable "_tblMoreOptionsGlobalTable" initialization
                this.ViewData["tblMoreOptionsGlobalTable"] = this._tblMoreOptionsGlobalTable;
                // Finished with initialization of "tblMoreOptionsGlobalTable" Element
            }
            // Finished initializing "tblMoreOptionsGlobalTable" Element
        }

        ///<summary>
        /// Starts MVCViewTableRow "_tblMoreOptionsGlobalTableTrMoreOptionsNameAreaRow" initialization
        ///</summary>
        public virtual void InitializeMoreOptionsGlobalTableMoreOptionsNameAreaRowElement() {
            // Initializing element MVCViewTableRow "_tblMoreOptionsGlobalTableTrMoreOptionsNameAreaRow"
            if ((this._tblMoreOptionsGlobalTableTrMoreOptionsNameAreaRow == null)) {
                this._tblMoreOptionsGlobalTableTrMoreOptionsNameAreaRow = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                global::System.Object tmpObject0 = this;
                this._tblMoreOptionsGlobalTableTrMoreOptionsNameAreaRow.Controller = ((global::Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)(tmpObject0));
                this._tblMoreOptionsGlobalTableTrMoreOptionsNameAreaRow.Id = "tblMoreOptionsGlobalTable_trMoreOptionsNameAreaRow";
                // The parent comes from the table field at call time; if this method runs before
                // the table exists, the cast of null leaves ParentElement null.
                global::System.Object tmpObject1 = this._tblMoreOptionsGlobalTable;
                this._tblMoreOptionsGlobalTableTrMoreOptionsNameAreaRow.ParentElement = ((global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(tmpObject1));
                // This row gets a new cell collection holding one cell, the header cell that spans
                // the table width.
                this._tblMoreOptionsGlobalTableTrMoreOptionsNameAreaRow.Cells = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializeFenlalioAdmin_MoreOptionsMenuAreaCellElement();
                this._tblMoreOptionsGlobalTableTrMoreOptionsNameAreaRow.Cells.Add(this._tdFenlalioAdmin_MoreOptionsMenuAreaCell);
                // Ending element MVCViewTableRow "_tblMoreOptionsGlobalTable.trMoreOptionsNameAreaRow" initialization
                // Finished with initialization of "tblMoreOptionsGlobalTable.trMoreOptionsNameAreaRow" Element
            }
            // Finished initializing "tblMoreOptionsGlobalTable.trMoreOptionsNameAreaRow" Element
        }

        ///<summary>
        /// Starts MVCViewTableCell "_tdFenlalioAdmin_MoreOptionsMenuAreaCell" initialization
        ///</summary>
        public virtual void InitializeFenlalioAdmin_MoreOptionsMenuAreaCellElement() {
            // Initializing element MVCViewTableCell "_tdFenlalioAdmin_MoreOptionsMenuAreaCell"
            if ((this._tdFenlalioAdmin_MoreOptionsMenuAreaCell == null)) {
                this._tdFenlalioAdmin_MoreOptionsMenuAreaCell = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                global::System.Object tmpObject0 = this;
                this._tdFenlalioAdmin_MoreOptionsMenuAreaCell.Controller = ((global::Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)(tmpObject0));
                this._tdFenlalioAdmin_MoreOptionsMenuAreaCell.Id = "tdFenlalioAdmin_MoreOptionsMenuAreaCell";
                // A span of 6 matches the width of Row1, which adds three image cell and items
                // cell pairs (3 × 2 = 6 cells), so the header covers every column.
                this._tdFenlalioAdmin_MoreOptionsMenuAreaCell.ColumnSpan = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(6);
                this._tdFenlalioAdmin_MoreOptionsMenuAreaCell.ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Parent is this row's field, so the row must be assigned before this cell
                // initializer runs, as the row initializer does.
                global::System.Object tmpObject1 = this._tblMoreOptionsGlobalTableTrMoreOptionsNameAreaRow;
                this._tdFenlalioAdmin_MoreOptionsMenuAreaCell.ParentElement = ((global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(tmpObject1));
                // Initializing element MVCViewSpan "_tdFenlalioAdmin_MoreOptionsMenuAreaCell.spnFenlalioAdmin_MoreOptionsMenuArea"
                this.InitializeFenlalioAdmin_MoreOptionsMenuAreaElement();
                this._tdFenlalioAdmin_MoreOptionsMenuAreaCell.ChildElements.Add(this._spnFenlalioAdmin_MoreOptionsMenuArea);
                // Ending element MVCViewTableCell "_tblMoreOptionsGlobalTableTrMoreOptionsNameAreaRow.tdFenlalioAdmin_MoreOptionsMenuAreaCell" initialization
                this._tdFenlalioAdmin_MoreOptionsMenuAreaCell.ColumnSpan = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(6);
            }
        }

        ///<summary>
        /// Starts MVCViewSpan "_spnFenlalioAdmin_MoreOptionsMenuArea" initialization
        ///</summary>
        public virtual void InitializeFenlalioAdmin_MoreOptionsMenuAreaElement() {
            // Initializing element MVCViewSpan "_spnFenlalioAdmin_MoreOptionsMenuArea"
            if ((this._spnFenlalioAdmin_MoreOptionsMenuArea == null)) {
                global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper _spnFenlalioAdmin_MoreOptionsMenuArea_TextInstance;
                // A single wrapper instance is later assigned to HelpText, Title and Text, so all
                // three share the same value object.
                _spnFenlalioAdmin_MoreOptionsMenuArea_TextInstance = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("VORTALNEXT ADMIN");
                // The span key is the screen code plus ".spnFenlalioAdmin_MoreOptionsMenuArea".
                this._spnFenlalioAdmin_MoreOptionsMenuArea = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Common.AdminDashboard.spnFenlalioAdmin_MoreOptionsMenuArea");
                global::System.Object tmpObject0 = this;
                this._spnFenlalioAdmin_MoreOptionsMenuArea.Controller = ((global::Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)(tmpObject0));
                this._spnFenlalioAdmin_MoreOptionsMenuArea.Id = "spnFenlalioAdmin_MoreOptionsMenuArea";
                this._spnFenlalioAdmin_MoreOptionsMenuArea.CssClass = "MoreOptionsMenuArea";
                global::System.Object tmpObject1 = this._tdFenlalioAdmin_MoreOptionsMenuAreaCell;
                this._spnFenlalioAdmin_MoreOptionsMenuArea.ParentElement = ((global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(tmpObject1));
                this._spnFenlalioAdmin_MoreOptionsMenuArea.HelpText = _spnFenlalioAdmin_MoreOptionsMenuArea_TextInstance;
                this._spnFenlalioAdmin_MoreOptionsMenuArea.Title = _spnFenlalioAdmin_MoreOptionsMenuArea_TextInstance;
                this._spnFenlalioAdmin_MoreOptionsMenuArea.Text = _spnFenlalioAdmin_MoreOptionsMenuArea_TextInstance;
                // Runs only when Text is a StringFormatValueWrapper; then each format argument is
                // gathered so the client side can get the sentence values from an HTML attribute.
                if((this._spnFenlalioAdmin_MoreOptionsMenuArea.Text is global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                    System.Collections.Generic.List<object> sentenceArgumentList = new List<object>();
                    global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormatWrapping0 = ((global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)(this._spnFenlalioAdmin_MoreOptionsMenuArea.Text));
                    foreach(global::Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> _argumentList in stringFormatWrapping0.Values) {
                        // Each argument becomes a pair whose first item is always empty; an
                        // argument with no value yields ("", ""), and one with value "x" yields
                        // ("", "x").
                        sentenceArgumentList.Add(new Tuple<string, string>(string.Empty, _argumentList.HasValue ? ((global::System.String)(_argumentList.Value)) : string.Empty));
                    }
                    // The argument list is serialized by JsonHelper.SerializeToHtmlAttribute and
                    // stored in the span's "data-sentencevalues" attribute.
                    this._spnFenlalioAdmin_MoreOptionsMenuArea.Attributes["data-sentencevalues"] = global::Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceArgumentList);
                }
                // Ending element MVCViewTableCell "_tblMoreOptionsGlobalTableTrMoreOptionsNameAreaRow.tdFenlalioAdmin_MoreOptionsMenuAreaCell.spnFenlalioAdmin_MoreOptionsMenuArea" initialization
            }
        }

        ///<summary>
        /// Starts MVCViewTableRow "_tblMoreOptionsGlobalTableTrMoreOptionsElements_Row1" initialization
        ///</summary>
        public virtual void InitializeMoreOptionsGlobalTableMoreOptionsElements_Row1Element() {
            // Initializing element MVCViewTableRow "_tblMoreOptionsGlobalTableTrMoreOptionsElements_Row1"
            if ((this._tblMoreOptionsGlobalTableTrMoreOptionsElements_Row1 == null)) {
                // Row1 holds three sections, Maintenance, Marketplace and ProductManagement, each
                // as an image cell followed by an items cell.
                this._tblMoreOptionsGlobalTableTrMoreOptionsElements_Row1 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                global::System.Object tmpObject0 = this;
                this._tblMoreOptionsGlobalTableTrMoreOptionsElements_Row1.Controller = ((global::Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)(tmpObject0));
                this._tblMoreOptionsGlobalTableTrMoreOptionsElements_Row1.Id = "tblMoreOptionsGlobalTable_trMoreOptionsElements_Row1";
                global::System.Object tmpObject1 = this._tblMoreOptionsGlobalTable;
                // As with the other rows, ParentElement depends on the table field already being
                // assigned.
                this._tblMoreOptionsGlobalTableTrMoreOptionsElements_Row1.ParentElement = ((global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(tmpObject1));
                this._tblMoreOptionsGlobalTableTrMoreOptionsElements_Row1.Cells = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // Each cell is initialized and added right away, in pairs; the call order here is
                // the column order in the rendered row.
                this.InitializeMaintenance_MoreOptionsImageCellElement();
                this._tblMoreOptionsGlobalTableTrMoreOptionsElements_Row1.Cells.Add(this._tdMaintenance_MoreOptionsImageCell);
                this.InitializeMaintenance_MoreOptionsItemsCellElement();
                this._tblMoreOptionsGlobalTableTrMoreOptionsElements_Row1.Cells.Add(this._tdMaintenance_MoreOptionsItemsCell);
                this.InitializeMarketplace_MoreOptionsImageCellElement();
                this._tblMoreOptionsGlobalTableTrMoreOptionsElements_Row1.Cells.Add(this._tdMarketplace_MoreOptionsImageCell);
                this.InitializeMarketplace_MoreOptionsItemsCellElement();
                this._tblMoreOptionsGlobalTableTrMoreOptionsElements_Row1.Cells.Add(this._tdMarketplace_MoreOptionsItemsCell);
                this.InitializeProductManagement_MoreOptionsImageCellElement();
                this._tblMoreOptionsGlobalTableTrMoreOptionsElements_Row1.Cells.Add(this._tdProductManagement_MoreOptionsImageCell);
                this.InitializeProductManagement_MoreOptionsItemsCellElement();
                this._tblMoreOptionsGlobalTableTrMoreOptionsElements_Row1.Cells.Add(this._tdProductManagement_MoreOptionsItemsCell);
                // Ending element MVCViewTableRow "_tblMoreOptionsGlobalTable.trMoreOptionsElements_Row1" initialization
                // Finished with initialization of "tblMoreOptionsGlobalTable.trMoreOptionsElements_Row1" Element
            }
            // Finished initializing "tblMoreOptionsGlobalTable.trMoreOptionsElements_Row1" Element
        }

        ///<summary>
        /// Starts MVCViewTableCell "_tdMaintenance_MoreOptionsImageCell" initialization
        ///</summary>
        public virtual void InitializeMaintenance_MoreOptionsImageCellElement() {
            // Initializing element MVCViewTableCell "_tdMaintenance_MoreOptionsImageCell"
            if ((this._tdMaintenance_MoreOptionsImageCell == null)) {
                // Image cell of the Maintenance section; its only child is the image built by
                // InitializeMaintenance_ImageOfImageCellElement.
                this._tdMaintenance_MoreOptionsImageCell = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                global::System.Object tmpObject0 = this;
                this._tdMaintenance_MoreOptionsImageCell.Controller = ((global::Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)(tmpObject0));
                this._tdMaintenance_MoreOptionsImageCell.Id = "tdMaintenance_MoreOptionsImageCell";
                this._tdMaintenance_MoreOptionsImageCell.CssClass = "MoreOptionsImageCell";
                this._tdMaintenance_MoreOptionsImageCell.ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                global::System.Object tmpObject1 = this._tblMoreOptionsGlobalTableTrMoreOptionsElements_Row1;
                // Parent is Row1's field, so this cell must be initialized from within or after
                // the Row1 initializer.
                this._tdMaintenance_MoreOptionsImageCell.ParentElement = ((global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(tmpObject1));
                // Initializing element MVCViewImage "_tdMaintenance_MoreOptionsImageCell.imgMaintenance_ImageOfImageCell"
                this.InitializeMaintenance_ImageOfImageCellElement();
                this._tdMaintenance_MoreOptionsImageCell.ChildElements.Add(this._imgMaintenance_ImageOfImageCell);
                // Ending element MVCViewTableCell "_tblMoreOptionsGlobalTableTrMoreOptionsElements_Row1.tdMaintenance_MoreOptionsImageCell" initialization
            }
        }

        ///<summary>
        /// Starts MVCViewImage "_tdMaintenance_MoreOptionsImageCell.imgMaintenance_ImageOfImageCell" initialization
        ///</summary>
        public virtual void InitializeMaintenance_ImageOfImageCellElement() {
            // Initializing element MVCViewImage "_tdMaintenance_MoreOptionsImageCell.imgMaintenance_ImageOfImageCell"
            if ((this._imgMaintenance_ImageOfImageCell == null)) {
                // Unlike the cells, the image gets no child collection; it carries a CSS class and
                // a source URL.
                this._imgMaintenance_ImageOfImageCell = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage(null);
                global::System.Object tmpObject0 = this;
                this._imgMaintenance_ImageOfImageCell.Controller = ((global::Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)(tmpObject0));
                this._imgMaintenance_ImageOfImageCell.Id = "imgMaintenance_ImageOfImageCell";
                this._imgMaintenance_ImageOfImageCell.CssClass = "MoreOptionsImage";
                global::System.Object tmpObject1 = this._tdMaintenance_MoreOptionsImageCell;
                this._imgMaintenance_ImageOfImageCell.ParentElement = ((global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(tmpObject1));
                // The source is the result of base.GenerateContentUrl for a backslash-separated
                // path under Images\AdminDashboard, wrapped in a StringValueWrapper that is set
                // once when the image is first created.
                this._imgMaintenance_ImageOfImageCell.Source = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(base.GenerateContentUrl("Images\\AdminDashboard\\044.png"));
                // Ending element MVCViewTableCell "_tblMoreOptionsGlobalTableTrMoreOptionsElements_Row1.tdMaintenance_MoreOptionsImageCell.imgMaintenance_ImageOfImageCell" initialization
            }
        }
    }
}
