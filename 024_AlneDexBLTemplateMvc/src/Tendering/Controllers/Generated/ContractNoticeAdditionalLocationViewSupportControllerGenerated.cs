namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using System.Web;
    using AlneDex.BusinessItemLibrary.MVC.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.Messages;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.EntitiesBase;
    using AlneDex.CommonBusiness.MetaModels;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Services.Entities;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using AlneDex.ProcurementProcedureDocuments.MetaModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    
    
    /// <summary>
    ///  Generated MVC Controller
    /// </summary>
    public abstract partial class ContractNoticeAdditionalLocationViewSupportControllerGenerated : BusinessLineSupportControllerBase<ContractNoticeViewModel> {
        
        /// <summary>
        ///  Area name for the screen controller
        /// </summary>
        private const string AREA_NAME = "Tendering";

        /// <summary>
        ///  Controller name for the screen controller
        /// </summary>
        private const string CONTROLLER_NAME = "ContractNoticeAdditionalLocationViewSupport";

        /// <summary>
        ///  View name for the screen controller
        /// </summary>
        private const string VIEW_NAME = "~/Areas/Tendering/Views/ContractNoticeView/ContractNoticeAdditionalLocationViewSupportView.aspx";

        /// <summary>
        ///  Main Form
        /// </summary>
        protected MVCViewForm _frmMain;
        
        /// <summary>
        ///  Table table
        /// </summary>
        protected MVCViewTable _tblMainContent;
        
        /// <summary>
        ///  HeaderRow - Header Table Row
        /// </summary>
        protected MVCViewTableRow _tblMainContentTrHeaderRow;
        
        /// <summary>
        ///  Cell1 - Represents the cell to which the title of the header will be assigned automatically.
        /// </summary>
        protected MVCViewTableCell _tblMainContentTrHeaderRowTdCell1;
        
        /// <summary>
        ///  Title - Label to cover the title for the screen.
        /// </summary>
        protected MVCViewLabel _tblMainContentTrHeaderRowTdCell1LblTitle;
        
        /// <summary>
        ///  Row1
        /// </summary>
        protected MVCViewTableRow _tblMainContentTrRow1;
        
        /// <summary>
        ///  Cell1
        /// </summary>
        protected MVCViewTableCell _tblMainContentTrRow1TdCell1;
        
        /// <summary>
        ///  ContentTable - Represents the design of the output style of the generation algorithm
        /// </summary>
        protected MVCViewTable _tblContentTable;
        
        /// <summary>
        ///  Row1
        /// </summary>
        protected MVCViewTableRow _tblContentTableTrRow1;
        
        /// <summary>
        ///  Cell1
        /// </summary>
        protected MVCViewTableCell _tblContentTableTrRow1TdCell1;
        
        /// <summary>
        ///  Label of the value
        /// </summary>
        protected MVCViewLabel _lblCountryGen;
        
        /// <summary>
        ///  Cell2
        /// </summary>
        protected MVCViewTableCell _tblContentTableTrRow1TdCell2;
        
        /// <summary>
        ///  Placeholder of the value
        /// </summary>
        protected MVCViewSpan _spnCountry;
        
        /// <summary>
        ///  Cell3
        /// </summary>
        protected MVCViewTableCell _tblContentTableTrRow1TdCell3;
        
        /// <summary>
        ///  Row2
        /// </summary>
        protected MVCViewTableRow _tblContentTableTrRow2;
        
        /// <summary>
        ///  Cell1
        /// </summary>
        protected MVCViewTableCell _tblContentTableTrRow2TdCell1;
        
        /// <summary>
        ///  Label of the value
        /// </summary>
        protected MVCViewLabel _lblAddressGen;
        
        /// <summary>
        ///  Cell2
        /// </summary>
        protected MVCViewTableCell _tblContentTableTrRow2TdCell2;
        
        /// <summary>
        ///  Placeholder of the value
        /// </summary>
        protected MVCViewSpan _spnAddress;
        
        /// <summary>
        ///  Cell3
        /// </summary>
        protected MVCViewTableCell _tblContentTableTrRow2TdCell3;
        
        /// <summary>
        ///  Row3
        /// </summary>
        protected MVCViewTableRow _tblContentTableTrRow3;
        
        /// <summary>
        ///  Cell1
        /// </summary>
        protected MVCViewTableCell _tblContentTableTrRow3TdCell1;
        
        /// <summary>
        ///  Label of the value
        /// </summary>
        protected MVCViewLabel _lblStateCityGen;
        
        /// <summary>
        ///  Cell2
        /// </summary>
        protected MVCViewTableCell _tblContentTableTrRow3TdCell2;
        
        /// <summary>
        ///  Placeholder of the value
        /// </summary>
        protected MVCViewSpan _spnState;
        
        /// <summary>
        ///  Cell3
        /// </summary>
        protected MVCViewTableCell _tblContentTableTrRow3TdCell3;
        
        /// <summary>
        ///  Row4
        /// </summary>
        protected MVCViewTableRow _tblContentTableTrRow4;
        
        /// <summary>
        ///  Cell1
        /// </summary>
        protected MVCViewTableCell _tblContentTableTrRow4TdCell1;
        
        /// <summary>
        ///  Label of the value
        /// </summary>
        protected MVCViewLabel _lblProvinceGen;
        
        /// <summary>
        ///  Cell2
        /// </summary>
        protected MVCViewTableCell _tblContentTableTrRow4TdCell2;
        
        /// <summary>
        ///  Placeholder of the value
        /// </summary>
        protected MVCViewSpan _spnProvince;
        
        /// <summary>
        ///  Cell3
        /// </summary>
        protected MVCViewTableCell _tblContentTableTrRow4TdCell3;
        
        /// <summary>
        ///  Row5
        /// </summary>
        protected MVCViewTableRow _tblContentTableTrRow5;
        
        /// <summary>
        ///  Cell1
        /// </summary>
        protected MVCViewTableCell _tblContentTableTrRow5TdCell1;
        
        /// <summary>
        ///  Label of the value
        /// </summary>
        protected MVCViewLabel _lblZIPCodeGen;
        
        /// <summary>
        ///  Cell2
        /// </summary>
        protected MVCViewTableCell _tblContentTableTrRow5TdCell2;
        
        /// <summary>
        ///  Placeholder of the value
        /// </summary>
        protected MVCViewSpan _spnZipCode;
        
        /// <summary>
        ///  Cell3
        /// </summary>
        protected MVCViewTableCell _tblContentTableTrRow5TdCell3;
        
        /// <summary>
        ///  GeoLocationHeaders - Additional Table Row
        /// </summary>
        protected MVCViewTableRow _tblContentTableTrGeoLocationHeaders;
        
        /// <summary>
        ///  Cell1
        /// </summary>
        protected MVCViewTableCell _tblContentTableTrGeoLocationHeadersTdCell1;
        
        /// <summary>
        ///  Cell2
        /// </summary>
        protected MVCViewTableCell _tblContentTableTrGeoLocationHeadersTdCell2;
        
        /// <summary>
        ///  GeoLocationTable - Table to separate the two values in the columns of the previous table.
        /// </summary>
        protected MVCViewTable _tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTable;
        
        /// <summary>
        ///  GeoLocationTableTrRow1 - DegreesMinutesSeconds
        /// </summary>
        protected MVCViewTableRow _tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow1;
        
        /// <summary>
        ///  Cell0
        /// </summary>
        protected MVCViewTableCell _tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow1TdCell0;
        
        /// <summary>
        ///  Degres
        /// </summary>
        protected MVCViewTableCell _tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow1TdCell1;
        
        /// <summary>
        ///  Label
        /// </summary>
        protected MVCViewLabel _lblDegreesGen;
        
        /// <summary>
        ///  Minutes
        /// </summary>
        protected MVCViewTableCell _tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow1TdCell2;
        
        /// <summary>
        ///  Label
        /// </summary>
        protected MVCViewLabel _lblMinutesGen;
        
        /// <summary>
        ///  Seconds
        /// </summary>
        protected MVCViewTableCell _tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow1TdCell3;
        
        /// <summary>
        ///  Label 
        /// </summary>
        protected MVCViewLabel _lblSecondsGen;
        
        /// <summary>
        ///  Coordinates
        /// </summary>
        protected MVCViewTableCell _tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow1TdCell4;
        
        /// <summary>
        ///  GeoLocationTableTrRow2 - Latitude
        /// </summary>
        protected MVCViewTableRow _tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow2;
        
        /// <summary>
        ///  Cell1 
        /// </summary>
        protected MVCViewTableCell _tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow2TdCell1;
        
        /// <summary>
        ///  Label of Latitude
        /// </summary>
        protected MVCViewLabel _lblLatitudeGen;
        
        /// <summary>
        ///  LatitudeDegrees
        /// </summary>
        protected MVCViewTableCell _tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow2TdCell2;
        
        /// <summary>
        ///  Field
        /// </summary>
        protected MVCViewTextBox _txtLatitudeDegressGen;
        
        /// <summary>
        ///  LatitudeMinutes
        /// </summary>
        protected MVCViewTableCell _tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow2TdCell3;
        
        /// <summary>
        ///  Field
        /// </summary>
        protected MVCViewTextBox _txtLatitudeMinutesGen;
        
        /// <summary>
        ///  LatitudeSeconds
        /// </summary>
        protected MVCViewTableCell _tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow2TdCell4;
        
        /// <summary>
        ///  Field
        /// </summary>
        protected MVCViewTextBox _txtLatitudeSecondsGen;
        
        /// <summary>
        ///  GeoLocationTableTrRow3 - LongitutdeDegrees
        /// </summary>
        protected MVCViewTableRow _tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow3;
        
        /// <summary>
        ///  Cell1
        /// </summary>
        protected MVCViewTableCell _tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow3TdCell1;
        
        /// <summary>
        ///  Label of Longitude
        /// </summary>
        protected MVCViewLabel _lblLongitudeGen;
        
        /// <summary>
        ///  Cell2
        /// </summary>
        protected MVCViewTableCell _tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow3TdCell2;
        
        /// <summary>
        ///  Field
        /// </summary>
        protected MVCViewTextBox _txtLongitudeDegressGen;
        
        /// <summary>
        ///  LongitudeMinutes
        /// </summary>
        protected MVCViewTableCell _tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow3TdCell3;
        
        /// <summary>
        ///  Field
        /// </summary>
        protected MVCViewTextBox _txtLongitudeMinutesGen;
        
        /// <summary>
        ///  LongitudeSeconds
        /// </summary>
        protected MVCViewTableCell _tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow3TdCell4;
        
        /// <summary>
        ///  Field
        /// </summary>
        protected MVCViewTextBox _txtLongitudeSecondsGen;
        
        /// <summary>
        ///  Cell3
        /// </summary>
        protected MVCViewTableCell _tblContentTableTrGeoLocationHeadersTdCell3;
        
        /// <summary>
        ///  ButtonRow - Table Row containing the cell with the buttons.
        /// </summary>
        protected MVCViewTableRow _tblMainContentTrButtonRow;
        
        /// <summary>
        ///  Cell1
        /// </summary>
        protected MVCViewTableCell _tblMainContentTrButtonRowTdCell1;
        
        /// <summary>
        ///  ButtonLine - Div for buttons.
        /// </summary>
        protected MVCViewDiv _tblMainContentTrButtonRowTdCell1DivButtonLine;
        
        /// <summary>
        ///  Cancel
        /// </summary>
        protected MVCViewButton _btnCancelGen;
        
        /// <summary>
        ///  AdditionalLocationView - Additional Unique Identification
        /// </summary>
        private string _viewAdditionalLocationUniqueIdentifier;
        
        /// <summary>
        ///  Variable used to store and manipulate the weighted screen codes in breadcrumb 
        /// </summary>
        private System.Collections.Generic.List<string> availableScreenCodes;
        
        /// <summary>
        ///  Get release name for the screen controller
        /// </summary>
        public override string ReleaseName {
            // This release name groups the screen with the other BusinessLine screens. It is also
            // the prefix of the screen code below.
            get {
                return "BusinessLine";
            }
        }
        
        /// <summary>
        ///  Get the area name for the screen controller
        /// </summary>
        public override string AreaName {
            get {
                // The area name must match the MVC area the view is stored under, which is
                // Tendering in the view path.
                return AREA_NAME;
            }
        }
        
        /// <summary>
        ///  Get the controller name for the screen controller
        /// </summary>
        public override string ControllerName {
            get {
                // The controller name is the route segment for this screen. It must match the
                // class name without the Controller suffix for routing to find it.
                return CONTROLLER_NAME;
            }
        }
        
        /// <summary>
        ///  Get the view name for the screen controller
        /// </summary>
        public override string ViewName {
            get {
                // This is a full virtual path to the view. The view sits in the ContractNoticeView
                // folder, not in a folder named after this controller, so it cannot be found by
                // naming convention alone.
                return VIEW_NAME;
            }
        }
        
        /// <summary>
        ///  Get the screen code for this screen controller
        /// </summary>
        public override string ScreenCode {
            get {
                // The screen code is release.area.screen. Other screens refer to it by this
                // string, for example in their breadcrumb lists, so renaming it breaks those
                // references.
                return "BusinessLine.Tendering.ContractNoticeAdditionalLocationView";
            }
        }
        
        /// <summary>
        ///  AdditionalLocationView - Additional Unique Identification
        /// </summary>
        public string ViewAdditionalLocationUniqueIdentifier {
            // This identifies which additional location the screen shows. The setter does no
            // validation, so null or an empty string passes straight through.
            get {
                return this._viewAdditionalLocationUniqueIdentifier;
            }
            set {
                this._viewAdditionalLocationUniqueIdentifier = value;
            }
        }
        
        /// <summary>
        ///  Method created to generate the variable that would contain all the screen codes used in breadcrumb
        /// </summary>
        public override System.Collections.Generic.List<string> BreadCrumbAvailabledScreenCodes() {
            // The list is built once per controller instance and the same instance is returned on
            // every later call, so any caller that adds or removes entries changes what every
            // later caller sees.
            if ((this.availableScreenCodes == null)) {
                this.availableScreenCodes = new System.Collections.Generic.List<string>();
                // These four screen codes are the ones this screen accepts as breadcrumb
                // ancestors. Their order is kept as written, and this screen's own code is not
                // among them.
                this.availableScreenCodes.Add("BusinessLine.Tendering.ContractNoticeManagement");
                this.availableScreenCodes.Add("BusinessLine.Tendering.Marketplace");
                this.availableScreenCodes.Add("Marketplace.Common.WorkArea");
                this.availableScreenCodes.Add("BusinessLine.Tendering.ContractNoticeView");
            }
            return this.availableScreenCodes;
        }
        
        /// <summary>
        ///  Method created to disable access verification when the value is true, meaning that it will not be necessary the verification to access the screen.
        /// </summary>
        protected override bool DisableAccessValidation() {
            // Returning true means the base class skips its access verification for this screen,
            // so anyone who can reach the route can open it. Returning false would put the screen
            // back under that check.
            return true;
        }
        
        /// <summary>
        /// This is the root of the element tree. Each nested initializer builds its own element and
        /// children, then the parent adds the result to its collection.
        /// </summary>
        public virtual void InitializeMainElement() {
            // The null guard makes this idempotent. A second call keeps the existing tree and does
            // not build a new one, and it does not store the form in ViewData again.
            if ((this._frmMain == null)) {
                // The form field must be set before the content table is built below, because that
                // table reads the field to set its ParentElement. If this order is reversed, the
                // table gets a null parent.
                this._frmMain = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm();
                this._frmMain.Controller = this;
                this._frmMain.Id = "frmMain";
                // The child collection must exist before the table is added below. Adding to a
                // null collection would throw.
                this._frmMain.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // This builds the whole content subtree before the Add call. Without it, the field
                // would still be null and a null child would be added.
                this.InitializeMainContentElement();
                this._frmMain.ChildElements.Add(this._tblMainContent);
                // The view reads the form back under the key "frmMain", so this key and the Id set
                // above must stay in step with the .aspx view.
                this.ViewData["frmMain"] = this._frmMain;
            }
        }
        
        /// <summary>
        /// This builds the outer table with its header, content and button rows.
        /// </summary>
        public virtual void InitializeMainContentElement() {
            // Like every initializer here, this only builds the element when its field is null. A
            // subclass that sets the field first replaces the default element and its whole
            // subtree.
            if ((this._tblMainContent == null)) {
                this._tblMainContent = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable();
                this._tblMainContent.Controller = this;
                this._tblMainContent.Id = "tblMainContent";
                // The outer table and the inner content table both use the "Form" CSS class.
                this._tblMainContent.CssClass = "Form";
                // This depends on the form field already being assigned, which holds only when the
                // call comes from InitializeMainElement. Called on its own first, the table's
                // parent is null.
                this._tblMainContent.ParentElement = this._frmMain;
                this._tblMainContent.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The rows are added in header, content, buttons order. The order of these Add
                // calls is the order the rows are rendered.
                this.InitializeMainContentHeaderRowElement();
                this._tblMainContent.ChildElements.Add(this._tblMainContentTrHeaderRow);
                this.InitializeMainContentRow1Element();
                this._tblMainContent.ChildElements.Add(this._tblMainContentTrRow1);
                // The button row is built here so that it comes last in the table, after the
                // content row.
                this.InitializeMainContentButtonRowElement();
                this._tblMainContent.ChildElements.Add(this._tblMainContentTrButtonRow);
            }
        }
        
        /// <summary>
        /// This builds the header row with its one title cell.
        /// </summary>
        public virtual void InitializeMainContentHeaderRowElement() {
            if ((this._tblMainContentTrHeaderRow == null)) {
                this._tblMainContentTrHeaderRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
                this._tblMainContentTrHeaderRow.Controller = this;
                // Ids follow the pattern table_row_cell_element with underscores. Client script or
                // styles that target these Ids break if the pattern is changed.
                this._tblMainContentTrHeaderRow.Id = "tblMainContent_trHeaderRow";
                this._tblMainContentTrHeaderRow.ParentElement = this._tblMainContent;
                // Rows hold their children in a Cells collection rather than ChildElements. Only
                // table cells go here.
                this._tblMainContentTrHeaderRow.Cells = new MVCViewTableCellCollection();
                // The cell reads the row field for its parent, so the row must be assigned before
                // this call.
                this.InitializeMainContentHeaderRowCell1Element();
                this._tblMainContentTrHeaderRow.Cells.Add(this._tblMainContentTrHeaderRowTdCell1);
            }
        }
        
        /// <summary>
        /// This cell holds only the title label.
        /// </summary>
        public virtual void InitializeMainContentHeaderRowCell1Element() {
            if ((this._tblMainContentTrHeaderRowTdCell1 == null)) {
                this._tblMainContentTrHeaderRowTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                this._tblMainContentTrHeaderRowTdCell1.Controller = this;
                this._tblMainContentTrHeaderRowTdCell1.Id = "tblMainContent_trHeaderRow_tdCell1";
                this._tblMainContentTrHeaderRowTdCell1.ParentElement = this._tblMainContentTrHeaderRow;
                this._tblMainContentTrHeaderRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainContentHeaderRowCell1TitleElement();
                this._tblMainContentTrHeaderRowTdCell1.ChildElements.Add(this._tblMainContentTrHeaderRowTdCell1LblTitle);
            }
        }
        
        /// <summary>
        /// This builds the screen title label inside the header cell.
        /// </summary>
        public virtual void InitializeMainContentHeaderRowCell1TitleElement() {
            if ((this._tblMainContentTrHeaderRowTdCell1LblTitle == null)) {
                // The title is a label, so its text is shown and not edited.
                this._tblMainContentTrHeaderRowTdCell1LblTitle = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel();
                this._tblMainContentTrHeaderRowTdCell1LblTitle.Controller = this;
                this._tblMainContentTrHeaderRowTdCell1LblTitle.Id = "tblMainContent_trHeaderRow_tdCell1_lblTitle";
                this._tblMainContentTrHeaderRowTdCell1LblTitle.ParentElement = this._tblMainContentTrHeaderRowTdCell1;
                // The help text, tooltip and text are all taken from the same "HeaderTitle"
                // placeholder key. Renaming the key in one call and not the others splits them
                // apart.
                this._tblMainContentTrHeaderRowTdCell1LblTitle.HelpText = this.InitializePerspectivePlaceholderHelpText("HeaderTitle");
                this._tblMainContentTrHeaderRowTdCell1LblTitle.Title = this.InitializePerspectivePlaceholderToolTip("HeaderTitle");
                // The label is passed in along with the key, so the placeholder lookup can see the
                // element it is filling.
                this._tblMainContentTrHeaderRowTdCell1LblTitle.Text = this.InitializePerspectivePlaceholderValue("HeaderTitle", this._tblMainContentTrHeaderRowTdCell1LblTitle);
                Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> _tblMainContentTrHeaderRowTdCell1LblTitle_preSpanPerspectivePlaceholderValue = this.InitializePerspectivePlaceholderValue("HeaderTitle", this._tblMainContentTrHeaderRowTdCell1LblTitle);
            }
        }
        
        /// <summary>
        /// This builds the outer row that hosts the field table.
        /// </summary>
        public virtual void InitializeMainContentRow1Element() {
            // This row has a single cell. That cell nests the whole field table, so the outer
            // table stays one column wide.
            if ((this._tblMainContentTrRow1 == null)) {
                this._tblMainContentTrRow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
                this._tblMainContentTrRow1.Controller = this;
                this._tblMainContentTrRow1.Id = "tblMainContent_trRow1";
                this._tblMainContentTrRow1.ParentElement = this._tblMainContent;
                this._tblMainContentTrRow1.Cells = new MVCViewTableCellCollection();
                this.InitializeMainContentRow1Cell1Element();
                this._tblMainContentTrRow1.Cells.Add(this._tblMainContentTrRow1TdCell1);
            }
        }
        
        /// <summary>
        /// This cell is the parent of the nested content table. It must be assigned before
        /// InitializeContentTableElement runs, because that method reads it.
        /// </summary>
        public virtual void InitializeMainContentRow1Cell1Element() {
            if ((this._tblMainContentTrRow1TdCell1 == null)) {
                this._tblMainContentTrRow1TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                this._tblMainContentTrRow1TdCell1.Controller = this;
                this._tblMainContentTrRow1TdCell1.Id = "tblMainContent_trRow1_tdCell1";
                this._tblMainContentTrRow1TdCell1.ParentElement = this._tblMainContentTrRow1;
                this._tblMainContentTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The nested content table is built fully before it is attached, so a null child
                // is never added.
                this.InitializeContentTableElement();
                this._tblMainContentTrRow1TdCell1.ChildElements.Add(this._tblContentTable);
            }
        }
        
        /// <summary>
        /// This builds the nested table with one row per location field and the coordinates block.
        /// </summary>
        public virtual void InitializeContentTableElement() {
            // The rows are added in this order: country, address, state or city, province, postal
            // code, then the latitude and longitude block. Reordering these pairs changes the
            // on-screen order.
            if ((this._tblContentTable == null)) {
                this._tblContentTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable();
                this._tblContentTable.Controller = this;
                this._tblContentTable.Id = "tblContentTable";
                this._tblContentTable.CssClass = "Form";
                // The parent is the single cell of the outer content row. It is set from the
                // field, so it is null if this method runs before
                // InitializeMainContentRow1Cell1Element.
                this._tblContentTable.ParentElement = this._tblMainContentTrRow1TdCell1;
                this._tblContentTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Each row initializer is called right before its Add, so the field it fills is
                // non-null when it is added.
                this.InitializeContentTableRow1Element();
                this._tblContentTable.ChildElements.Add(this._tblContentTableTrRow1);
                this.InitializeContentTableRow2Element();
                this._tblContentTable.ChildElements.Add(this._tblContentTableTrRow2);
                this.InitializeContentTableRow3Element();
                this._tblContentTable.ChildElements.Add(this._tblContentTableTrRow3);
                this.InitializeContentTableRow4Element();
                this._tblContentTable.ChildElements.Add(this._tblContentTableTrRow4);
                this.InitializeContentTableRow5Element();
                this._tblContentTable.ChildElements.Add(this._tblContentTableTrRow5);
                // The coordinates row comes last. It holds a nested table with a header row for
                // degrees, minutes and seconds, followed by one row each for latitude and
                // longitude.
                this.InitializeContentTableGeoLocationHeadersElement();
                this._tblContentTable.ChildElements.Add(this._tblContentTableTrGeoLocationHeaders);
            }
        }
    }
}
