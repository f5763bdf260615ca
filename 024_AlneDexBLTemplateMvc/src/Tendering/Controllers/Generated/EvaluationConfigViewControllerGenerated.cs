#pragma warning disable 1591
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    
    
    /// <summary>
    /// Class EvaluationConfigViewControllerGenerated.
    /// </summary>
    [global::Fenlalio.CommonLibrary.Compiler.MVCGeneratedViewElementsCodeAttribute("HtmlElementGenerator", "13.11.0.0")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("HtmlElementGenerator", "13.11.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public abstract partial class EvaluationConfigViewControllerGenerated : global::AlneDex.BLTemplate.Mvc.BusinessLineControllerBase<global::AlneDex.BLTemplate.Mvc.Tendering.Models.EvaluationConfigViewModel> {
        
        #region Constants
        
        /// <summary>
        /// The area name
        /// </summary>
        private const string AREA_NAME = "Tendering";
        
        /// <summary>
        /// The controller name
        /// </summary>
        private const string CONTROLLER_NAME = "EvaluationConfigView";
        
        /// <summary>
        /// The view name
        /// </summary>
        private const string VIEW_NAME = "EvaluationConfigView";
        
        #endregion
        
        /// <summary>
        /// Gets the name of the release.
        /// </summary>
        /// <value>The name of the release.</value>
        public override string ReleaseName {
            get {
                // The release name is returned as a fixed literal and does not depend on the area
                // or the controller.
                return @"BusinessLine";
            }
        }
        
        /// <summary>
        /// Gets the name of the area.
        /// </summary>
        /// <value>The name of the area.</value>
        public override string AreaName {
            get {
                return AREA_NAME;
            }
        }
        
        /// <summary>
        /// Gets the name of the controller.
        /// </summary>
        /// <value>The name of the controller.</value>
        public override string ControllerName {
            get {
                return CONTROLLER_NAME;
            }
        }
        
        /// <summary>
        /// Gets the name of the view.
        /// </summary>
        /// <value>The name of the view.</value>
        public override string ViewName {
            get {
                return VIEW_NAME;
            }
        }
        
        /// <summary>
        /// Gets the screen code.
        /// </summary>
        /// <value>The screen code.</value>
        public override string ScreenCode {
            get {
                // The screen code is the prefix of every element key and sentence code built
                // below. Changing it without changing them breaks the link between the two.
                return "BusinessLine.Tendering.EvaluationConfigView";
            }
        }
        
        /// <summary>
        /// The current perspective field.
        /// </summary>
        private global::AlneDex.BLTemplate.Mvc.Tendering.Models.EvaluationConfigViewPerspectiveEnum? _currentPerspective;
        
        /// <summary>
        /// The current init action
        /// </summary>
        private global::AlneDex.BLTemplate.Mvc.Tendering.Models.EvaluationConfigViewInitActionEnum? _currentInitAction;
        
        /// <summary>
        /// The list of screen codes for BreadCrumb to override
        /// </summary>
        private global::System.Collections.Generic.List<string> availableScreenCodes;
        
        /// <summary>
        /// The frm main form
        /// </summary>
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
        
        /// <summary>
        /// The tbl render element
        /// </summary>
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblRenderElement;
        
        /// <summary>
        /// The render element tr row1
        /// </summary>
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblRenderElementTrRow1;
        
        /// <summary>
        /// The render element tr row1 td cell1
        /// </summary>
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblRenderElementTrRow1TdCell1;
        
        /// <summary>
        /// The fds general settings region
        /// </summary>
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _fdsGeneralSettingsRegion;
        
        /// <summary>
        /// The FDS general settings region TBL general settings
        /// </summary>
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _fdsGeneralSettingsRegionTblGeneralSettings;
        
        /// <summary>
        /// The tr row definition type
        /// </summary>
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trRowDefinitionType;
        
        /// <summary>
        /// The tr row definition type td cell1
        /// </summary>
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trRowDefinitionTypeTdCell1;
        
        /// <summary>
        /// The lbl evaluation guideline gen
        /// </summary>
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblEvaluationGuidelineGen;
        
        /// <summary>
        /// The tr row definition type td cell2
        /// </summary>
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trRowDefinitionTypeTdCell2;
        
        /// <summary>
        /// The spn definition type
        /// </summary>
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnDefinitionType;
        
        /// <summary>
        /// The tr row definition type td cell3
        /// </summary>
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trRowDefinitionTypeTdCell3;
        
        /// <summary>
        /// The tr row evaluation items
        /// </summary>
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trRowEvaluationItems;
        
        /// <summary>
        /// The tr row evaluation items td cell1
        /// </summary>
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trRowEvaluationItemsTdCell1;
        
        /// <summary>
        /// The fds evaluation items p2 gen
        /// </summary>
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _fdsEvaluationItemsP2Gen;
        
        /// <summary>
        /// The FDS evaluation items p2 gen TBL table evaluation items
        /// </summary>
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _fdsEvaluationItemsP2GenTblTableEvaluationItems;
        
        /// <summary>
        /// The FDS evaluation items p2 gen TBL table evaluation items tr row1
        /// </summary>
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsEvaluationItemsP2GenTblTableEvaluationItemsTrRow1;
        
        /// <summary>
        /// The FDS evaluation items p2 gen TBL table evaluation items tr row1 td cell1
        /// </summary>
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsEvaluationItemsP2GenTblTableEvaluationItemsTrRow1TdCell1;
        
        /// <summary>
        /// The grd grid evaluation items
        /// </summary>
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid _grdGridEvaluationItems;
        
        /// <summary>
        /// The FDS evaluation items p2 gen TBL table evaluation items tr row2
        /// </summary>
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsEvaluationItemsP2GenTblTableEvaluationItemsTrRow2;
        
        /// <summary>
        /// The FDS evaluation items p2 gen TBL table evaluation items tr row2 td cell1
        /// </summary>
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsEvaluationItemsP2GenTblTableEvaluationItemsTrRow2TdCell1;
        
        /// <summary>
        /// The FDS evaluation items p2 gen TBL table evaluation items tr row2 td cell1 div button line
        /// </summary>
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _fdsEvaluationItemsP2GenTblTableEvaluationItemsTrRow2TdCell1DivButtonLine;
        
        /// <summary>
        /// The lnk view all rules link
        /// </summary>
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkViewAllRulesLink;
        
        /// <summary>
        /// The lnk hide all rules link
        /// </summary>
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkHideAllRulesLink;
        
        /// <summary>
        /// The FDS evaluation items p2 gen TBL table evaluation items tr separator1
        /// </summary>
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsEvaluationItemsP2GenTblTableEvaluationItemsTrSeparator1;
        
        /// <summary>
        /// The FDS evaluation items p2 gen TBL table evaluation items tr separator1 td cell1
        /// </summary>
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsEvaluationItemsP2GenTblTableEvaluationItemsTrSeparator1TdCell1;
        
        /// <summary>
        /// The FDS evaluation items p2 gen TBL table evaluation items tr row evaluation rules
        /// </summary>
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsEvaluationItemsP2GenTblTableEvaluationItemsTrRowEvalRules;
        
        /// <summary>
        /// The rpt repeater evaluation items
        /// </summary>
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeater _rptRepeaterEvaluationItems;
        
        /// <summary>
        /// The view request id field.
        /// </summary>
        private global::System.Nullable<long> _viewRequestId;
        
        /// <summary>
        /// The view amendment amendment id field.
        /// </summary>
        private global::System.Nullable<long> _viewAmendmentAmendmentId;
        
        /// <summary>
        /// Gets the tbl render element.
        /// </summary>
        /// <value>The tbl render element.</value>
        public global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable TblRenderElement {
            get {
                // Like the other element getters, this returns null until the matching Initialize
                // method has run. The getters do not build elements themselves.
                return _tblRenderElement;
            }
        }
        
        /// <summary>
        /// Gets the tbl render element tr row1.
        /// </summary>
        /// <value>The tbl render element tr row1.</value>
        public global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow TblRenderElementTrRow1 {
            get {
                return _tblRenderElementTrRow1;
            }
        }
        
        /// <summary>
        /// Gets the tbl render element tr row1 td cell1.
        /// </summary>
        /// <value>The tbl render element tr row1 td cell1.</value>
        public global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell TblRenderElementTrRow1TdCell1 {
            get {
                return _tblRenderElementTrRow1TdCell1;
            }
        }
        
        /// <summary>
        /// Gets the fds general settings region.
        /// </summary>
        /// <value>The fds general settings region.</value>
        public global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet FdsGeneralSettingsRegion {
            get {
                return _fdsGeneralSettingsRegion;
            }
        }
        
        /// <summary>
        /// Gets the fds general settings region tbl general settings.
        /// </summary>
        /// <value>The fds general settings region tbl general settings.</value>
        public global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable FdsGeneralSettingsRegionTblGeneralSettings {
            get {
                return _fdsGeneralSettingsRegionTblGeneralSettings;
            }
        }
        
        /// <summary>
        /// Gets the tr row definition type.
        /// </summary>
        /// <value>The tr row definition type.</value>
        public global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow TrRowDefinitionType {
            get {
                return _trRowDefinitionType;
            }
        }
        
        /// <summary>
        /// Gets the tr row definition type td cell1.
        /// </summary>
        /// <value>The tr row definition type td cell1.</value>
        public global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell TrRowDefinitionTypeTdCell1 {
            get {
                return _trRowDefinitionTypeTdCell1;
            }
        }
        
        /// <summary>
        /// Gets the lbl evaluation guideline gen.
        /// </summary>
        /// <value>The lbl evaluation guideline gen.</value>
        public global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel LblEvaluationGuidelineGen {
            get {
                return _lblEvaluationGuidelineGen;
            }
        }
        
        /// <summary>
        /// Gets the tr row definition type td cell2.
        /// </summary>
        /// <value>The tr row definition type td cell2.</value>
        public global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell TrRowDefinitionTypeTdCell2 {
            get {
                return _trRowDefinitionTypeTdCell2;
            }
        }
        
        /// <summary>
        /// Gets the spn definition type.
        /// </summary>
        /// <value>The spn definition type.</value>
        public global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan SpnDefinitionType {
            get {
                return _spnDefinitionType;
            }
        }
        
        /// <summary>
        /// Gets the tr row definition type td cell3.
        /// </summary>
        /// <value>The tr row definition type td cell3.</value>
        public global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell TrRowDefinitionTypeTdCell3 {
            get {
                return _trRowDefinitionTypeTdCell3;
            }
        }
        
        /// <summary>
        /// Gets the tr row evaluation items.
        /// </summary>
        /// <value>The tr row evaluation items.</value>
        public global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow TrRowEvaluationItems {
            get {
                return _trRowEvaluationItems;
            }
        }
        
        /// <summary>
        /// Gets the tr row evaluation items td cell1.
        /// </summary>
        /// <value>The tr row evaluation items td cell1.</value>
        public global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell TrRowEvaluationItemsTdCell1 {
            get {
                return _trRowEvaluationItemsTdCell1;
            }
        }
        
        /// <summary>
        /// Gets the FDS evaluation items p2 gen.
        /// </summary>
        /// <value>The FDS evaluation items p2 gen.</value>
        public global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet FdsEvaluationItemsP2Gen {
            get {
                return _fdsEvaluationItemsP2Gen;
            }
        }
        
        /// <summary>
        /// Gets the FDS evaluation items p2 gen TBL table evaluation items.
        /// </summary>
        /// <value>The FDS evaluation items p2 gen TBL table evaluation items.</value>
        public global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable FdsEvaluationItemsP2GenTblTableEvaluationItems {
            get {
                return _fdsEvaluationItemsP2GenTblTableEvaluationItems;
            }
        }
        
        /// <summary>
        /// Gets the FDS evaluation items p2 gen TBL table evaluation items tr row1.
        /// </summary>
        /// <value>The FDS evaluation items p2 gen TBL table evaluation items tr row1.</value>
        public global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow FdsEvaluationItemsP2GenTblTableEvaluationItemsTrRow1 {
            get {
                return _fdsEvaluationItemsP2GenTblTableEvaluationItemsTrRow1;
            }
        }
        
        /// <summary>
        /// Gets the FDS evaluation items p2 gen TBL table evaluation items tr row1 td cell1.
        /// </summary>
        /// <value>The FDS evaluation items p2 gen TBL table evaluation items tr row1 td cell1.</value>
        public global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell FdsEvaluationItemsP2GenTblTableEvaluationItemsTrRow1TdCell1 {
            get {
                return _fdsEvaluationItemsP2GenTblTableEvaluationItemsTrRow1TdCell1;
            }
        }
        
        /// <summary>
        /// Gets the grd grid evaluation items.
        /// </summary>
        /// <value>The grd grid evaluation items.</value>
        public global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid GrdGridEvaluationItems {
            get {
                // This returns null until the grid has been built by its initializer, since the
                // getter does no initialization.
                return _grdGridEvaluationItems;
            }
        }
        
        /// <summary>
        /// Gets the FDS evaluation items p2 gen TBL table evaluation items tr row2.
        /// </summary>
        /// <value>The FDS evaluation items p2 gen TBL table evaluation items tr row2.</value>
        public global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow FdsEvaluationItemsP2GenTblTableEvaluationItemsTrRow2 {
            get {
                return _fdsEvaluationItemsP2GenTblTableEvaluationItemsTrRow2;
            }
        }
        
        /// <summary>
        /// Gets the FDS evaluation items p2 gen TBL table evaluation items tr row2 td cell1.
        /// </summary>
        /// <value>The FDS evaluation items p2 gen TBL table evaluation items tr row2 td cell1.</value>
        public global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell FdsEvaluationItemsP2GenTblTableEvaluationItemsTrRow2TdCell1 {
            get {
                return _fdsEvaluationItemsP2GenTblTableEvaluationItemsTrRow2TdCell1;
            }
        }
        
        /// <summary>
        /// Gets the FDS evaluation items p2 gen TBL table evaluation items tr row2 td cell1 div button line.
        /// </summary>
        /// <value>The FDS evaluation items p2 gen TBL table evaluation items tr row2 td cell1 div button line.</value>
        public global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv FdsEvaluationItemsP2GenTblTableEvaluationItemsTrRow2TdCell1DivButtonLine {
            get {
                return _fdsEvaluationItemsP2GenTblTableEvaluationItemsTrRow2TdCell1DivButtonLine;
            }
        }
        
        /// <summary>
        /// Gets the lnk view all rules link.
        /// </summary>
        /// <value>The lnk view all rules link.</value>
        public global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink LnkViewAllRulesLink {
            get {
                return _lnkViewAllRulesLink;
            }
        }
        
        /// <summary>
        /// Gets the lnk hide all rules link.
        /// </summary>
        /// <value>The lnk hide all rules link.</value>
        public global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink LnkHideAllRulesLink {
            get {
                return _lnkHideAllRulesLink;
            }
        }
        
        /// <summary>
        /// Gets the FDS evaluation items p2 gen TBL table evaluation items tr separator1.
        /// </summary>
        /// <value>The FDS evaluation items p2 gen TBL table evaluation items tr separator1.</value>
        public global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow FdsEvaluationItemsP2GenTblTableEvaluationItemsTrSeparator1 {
            get {
                return _fdsEvaluationItemsP2GenTblTableEvaluationItemsTrSeparator1;
            }
        }
        
        /// <summary>
        /// Gets the FDS evaluation items p2 gen TBL table evaluation items tr separator1 td cell1.
        /// </summary>
        /// <value>The FDS evaluation items p2 gen TBL table evaluation items tr separator1 td cell1.</value>
        public global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell FdsEvaluationItemsP2GenTblTableEvaluationItemsTrSeparator1TdCell1 {
            get {
                return _fdsEvaluationItemsP2GenTblTableEvaluationItemsTrSeparator1TdCell1;
            }
        }
        
        /// <summary>
        /// Gets the FDS evaluation items p2 gen TBL table evaluation items tr row evaluation rules.
        /// </summary>
        /// <value>The FDS evaluation items p2 gen TBL table evaluation items tr row evaluation rules.</value>
        public global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow FdsEvaluationItemsP2GenTblTableEvaluationItemsTrRowEvalRules {
            get {
                return _fdsEvaluationItemsP2GenTblTableEvaluationItemsTrRowEvalRules;
            }
        }
        
        /// <summary>
        /// Gets the rpt repeater evaluation items.
        /// </summary>
        /// <value>The rpt repeater evaluation items.</value>
        public global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeater RptRepeaterEvaluationItems {
            get {
                // This returns null until the repeater has been built by its initializer, since
                // the getter does no initialization.
                return _rptRepeaterEvaluationItems;
            }
        }
        
        /// <summary>
        /// Gets the view request identifier.
        /// </summary>
        /// <value>The view request identifier.</value>
        public global::System.Nullable<long> ViewRequestId {
            get {
                // This returns the stored field as it is, so it stays null until a value is
                // assigned.
                return this._viewRequestId;
            }
        }
        
        /// <summary>
        /// Gets the view amendment amendment identifier.
        /// </summary>
        /// <value>The view amendment amendment identifier.</value>
        public global::System.Nullable<long> ViewAmendmentAmendmentId {
            get {
                // This returns the stored field as it is, so it stays null until a value is
                // assigned.
                return this._viewAmendmentAmendmentId;
            }
        }
        
        /// <summary>
        /// Breadcrumbs the available screen codes.
        /// </summary>
        /// <returns>List&lt;System.String&gt;.</returns>
        public override global::System.Collections.Generic.List<string> BreadCrumbAvailabledScreenCodes() {
            // The list is created on first call and the same instance is returned afterwards, so
            // entries a caller adds stay for the life of this controller.
            if ((this.availableScreenCodes is null)) {
                this.availableScreenCodes = new global::System.Collections.Generic.List<string>();
            }
            // This never returns null. With no entries added, callers get an empty list.
            return this.availableScreenCodes;
        }
        
        /// <summary>
        /// Initializes the main form element.
        /// </summary>
        public virtual void InitializeMainFormElement() {
            // Every Initialize method here is guarded by a null check, so calling it again keeps
            // the existing element and its children instead of building a second tree.
            if ((this._frmMainForm is null)) {
                EvaluationConfigViewControllerGenerated _tmpController;
                _tmpController = this;
                global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _tmpElement;
                _tmpElement = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm();
                _tmpElement.Controller = this;
                _tmpElement.Id = "frmMainForm";
                // The field is assigned before the children are built because the child
                // initializers set ParentElement from this field. Assigning it after
                // InitializeRenderElementElement would leave the table's parent null.
                _tmpController._frmMainForm = _tmpElement;
                // The collection must exist before Add is called, and it is created only once
                // because the whole block is guarded by the null check.
                this._frmMainForm.ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // This builds the render table, whose ParentElement reads _frmMainForm, so it must
                // run after the assignment above.
                this.InitializeRenderElementElement();
                this._frmMainForm.ChildElements.Add(this._tblRenderElement);
                // The form is published to ViewData under its Id, "frmMainForm", which is the key
                // the view looks it up by.
                this.ViewData[_frmMainForm.Id] = _frmMainForm;
            }
        }
        
        /// <summary>
        /// Initializes the render element element.
        /// </summary>
        public virtual void InitializeRenderElementElement() {
            // The null check means that if an overriding caller already set _tblRenderElement,
            // this method does nothing and does not attach rows to it.
            if ((this._tblRenderElement is null)) {
                EvaluationConfigViewControllerGenerated _tmpController;
                _tmpController = this;
                global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tmpElement;
                _tmpElement = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable();
                _tmpElement.Controller = this;
                _tmpElement.Id = "tblRenderElement";
                _tmpElement.CssClass = "Form";
                _tmpElement.ParentElement = _frmMainForm;
                // The table is stored in its field before the rows are built because both row
                // initializers set ParentElement from _tblRenderElement.
                _tmpController._tblRenderElement = _tmpElement;
                this._tblRenderElement.ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Rows are added in this order, general settings first and evaluation items
                // second, and the render order follows the order of the child collection.
                this.InitializeRenderElementRow1Element();
                this._tblRenderElement.ChildElements.Add(this._tblRenderElementTrRow1);
                // InitializeRowEvaluationItemsElement must set _trRowEvaluationItems, because the
                // next line adds whatever that field holds.
                this.InitializeRowEvaluationItemsElement();
                this._tblRenderElement.ChildElements.Add(this._trRowEvaluationItems);
            }
        }
        
        /// <summary>
        /// Initializes the render element tr row1 element.
        /// </summary>
        public virtual void InitializeRenderElementRow1Element() {
            if ((this._tblRenderElementTrRow1 is null)) {
                EvaluationConfigViewControllerGenerated _tmpController;
                _tmpController = this;
                global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tmpElement;
                _tmpElement = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
                _tmpElement.Controller = this;
                _tmpElement.Id = "tblRenderElement_trRow1";
                // The parent is read from _tblRenderElement, which InitializeRenderElementElement
                // assigns before it calls this method.
                _tmpElement.ParentElement = _tblRenderElement;
                // The row is assigned before its cell is built so that the cell's ParentElement is
                // not null.
                _tmpController._tblRenderElementTrRow1 = _tmpElement;
                // A table row holds its children in Cells, not ChildElements, so this uses the
                // cell collection type.
                this._tblRenderElementTrRow1.Cells = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializeRenderElementRow1Cell1Element();
                this._tblRenderElementTrRow1.Cells.Add(this._tblRenderElementTrRow1TdCell1);
            }
        }
        
        /// <summary>
        /// Initializes the render element row1 cell1 element.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell1Element() {
            if ((this._tblRenderElementTrRow1TdCell1 is null)) {
                EvaluationConfigViewControllerGenerated _tmpController;
                _tmpController = this;
                global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tmpElement;
                _tmpElement = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                _tmpElement.Controller = this;
                _tmpElement.Id = "tblRenderElement_trRow1_tdCell1";
                _tmpElement.ParentElement = _tblRenderElementTrRow1;
                // The cell is assigned before the fieldset is built, because the fieldset's
                // ParentElement reads this field.
                _tmpController._tblRenderElementTrRow1TdCell1 = _tmpElement;
                this._tblRenderElementTrRow1TdCell1.ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeGeneralSettingsRegionElement();
                this._tblRenderElementTrRow1TdCell1.ChildElements.Add(this._fdsGeneralSettingsRegion);
            }
        }
        
        /// <summary>
        /// Initializes the general settings region element.
        /// </summary>
        public virtual void InitializeGeneralSettingsRegionElement() {
            if ((this._fdsGeneralSettingsRegion is null)) {
                global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper _tmpValueProvider;
                // One wrapper is shared by HelpText, Title and Legend, so all three show the same
                // default text "Evaluation General Settings".
                _tmpValueProvider = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Evaluation General Settings");
                EvaluationConfigViewControllerGenerated _tmpController;
                _tmpController = this;
                global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _tmpElement;
                // The constructor argument is the element key, formed as screen code plus element
                // Id. Keep it in step with ScreenCode and Id if either is renamed.
                _tmpElement = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet("BusinessLine.Tendering.EvaluationConfigView.fdsGeneralSettingsRegion");
                _tmpElement.Controller = this;
                _tmpElement.Id = "fdsGeneralSettingsRegion";
                // The parent is the first cell of the render table, so the fieldset must be built
                // after that cell is stored.
                _tmpElement.ParentElement = _tblRenderElementTrRow1TdCell1;
                _tmpElement.HelpText = _tmpValueProvider;
                _tmpElement.Title = _tmpValueProvider;
                _tmpElement.Legend = _tmpValueProvider;
                // The help text has its own sentence code, with a ".ScreenElementHelpText" suffix
                // on the element key.
                _tmpElement.SentenceCode = "BusinessLine.Tendering.EvaluationConfigView.fdsGeneralSettingsRegion.ScreenElementHelpText";
                // The fieldset is assigned before the inner table is built, because the table's
                // ParentElement reads _fdsGeneralSettingsRegion.
                _tmpController._fdsGeneralSettingsRegion = _tmpElement;
                this._fdsGeneralSettingsRegion.ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeGeneralSettingsRegionGeneralSettingsElement();
                this._fdsGeneralSettingsRegion.ChildElements.Add(this._fdsGeneralSettingsRegionTblGeneralSettings);
            }
        }
        
        /// <summary>
        /// Initializes the general settings region table general settings element.
        /// </summary>
        public virtual void InitializeGeneralSettingsRegionGeneralSettingsElement() {
            if ((this._fdsGeneralSettingsRegionTblGeneralSettings is null)) {
                EvaluationConfigViewControllerGenerated _tmpController;
                _tmpController = this;
                global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tmpElement;
                _tmpElement = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable();
                _tmpElement.Controller = this;
                _tmpElement.Id = "fdsGeneralSettingsRegion_tblGeneralSettings";
                _tmpElement.CssClass = "Form";
                // The table's parent is the fieldset, which InitializeGeneralSettingsRegionElement
                // stores before calling this method.
                _tmpElement.ParentElement = _fdsGeneralSettingsRegion;
                // The table is assigned before the definition type row is built so that the row
                // gets a non-null parent.
                _tmpController._fdsGeneralSettingsRegionTblGeneralSettings = _tmpElement;
                this._fdsGeneralSettingsRegionTblGeneralSettings.ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeRowDefinitionTypeElement();
                this._fdsGeneralSettingsRegionTblGeneralSettings.ChildElements.Add(this._trRowDefinitionType);
            }
        }
        
        /// <summary>
        /// Initializes the row definition type element.
        /// </summary>
        public virtual void InitializeRowDefinitionTypeElement() {
            if ((this._trRowDefinitionType is null)) {
                EvaluationConfigViewControllerGenerated _tmpController;
                _tmpController = this;
                global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tmpElement;
                _tmpElement = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
                _tmpElement.Controller = this;
                _tmpElement.Id = "trRowDefinitionType";
                // Visibility is a delegate, so it is worked out each time it is read rather than
                // once here. The row shows only when the DefinitionType field is itself visible
                // and DefineEvaluation holds true. HasValue is checked before .Value.Value, and &&
                // stops early, so a missing DefineEvaluation hides the row instead of throwing.
                // For example, IsVisible true with DefineEvaluation null gives false, with false
                // gives false, and only with true gives true. CurrentEval.Value is cast to
                // EvaluationConfigModelGenerated, so a model of another type throws an
                // InvalidCastException when the delegate runs.
                _tmpElement.IsVisible = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<global::System.Nullable<bool>>(() => ((bool?)((((global::AlneDex.Mvc.Marketplace.Tendering.Models.Generated.EvaluationConfigModelGenerated)(this.Model.CurrentEval.Value)).DefinitionType.IsVisible) 
                                &&((((global::AlneDex.Mvc.Marketplace.Tendering.Models.Generated.EvaluationConfigModelGenerated)(this.Model.CurrentEval.Value)).DefineEvaluation.HasValue) 
                                &&object.Equals(((global::AlneDex.Mvc.Marketplace.Tendering.Models.Generated.EvaluationConfigModelGenerated)(this.Model.CurrentEval.Value)).DefineEvaluation.Value.Value, ((bool)(true)))))));
                // The row's parent is the general settings table, which must already be stored in
                // its field.
                _tmpElement.ParentElement = _fdsGeneralSettingsRegionTblGeneralSettings;
                // The row is assigned before its three cells are built, because each cell's
                // ParentElement reads _trRowDefinitionType.
                _tmpController._trRowDefinitionType = _tmpElement;
                this._trRowDefinitionType.Cells = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // The cells are added in the order label, field, third cell, and they render left
                // to right in that order.
                this.InitializeRowDefinitionTypeCell1Element();
                this._trRowDefinitionType.Cells.Add(this._trRowDefinitionTypeTdCell1);
                this.InitializeRowDefinitionTypeCell2Element();
                this._trRowDefinitionType.Cells.Add(this._trRowDefinitionTypeTdCell2);
                this.InitializeRowDefinitionTypeCell3Element();
                this._trRowDefinitionType.Cells.Add(this._trRowDefinitionTypeTdCell3);
            }
        }
        
        /// <summary>
        /// Initializes the row definition type cell1 element.
        /// </summary>
        public virtual void InitializeRowDefinitionTypeCell1Element() {
            if ((this._trRowDefinitionTypeTdCell1 is null)) {
                EvaluationConfigViewControllerGenerated _tmpController;
                _tmpController = this;
                global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tmpElement;
                _tmpElement = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                _tmpElement.Controller = this;
                _tmpElement.Id = "trRowDefinitionType_tdCell1";
                // The "Label" class marks this cell as the caption column, matching the "Field"
                // class on the second cell.
                _tmpElement.CssClass = "Label";
                _tmpElement.ParentElement = _trRowDefinitionType;
                // The cell is assigned before the label is built, because the label's
                // ParentElement reads this field.
                _tmpController._trRowDefinitionTypeTdCell1 = _tmpElement;
                this._trRowDefinitionTypeTdCell1.ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeEvaluationGuidelineGenElement();
                this._trRowDefinitionTypeTdCell1.ChildElements.Add(this._lblEvaluationGuidelineGen);
            }
        }
        
        /// <summary>
        /// Initializes the evaluation guideline gen element.
        /// </summary>
        public virtual void InitializeEvaluationGuidelineGenElement() {
            if ((this._lblEvaluationGuidelineGen is null)) {
                global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper _tmpValueProvider;
                // One wrapper supplies HelpText, Title and Text, so all three read "Evaluation
                // guideline" unless one of them is replaced later.
                _tmpValueProvider = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Evaluation guideline");
                EvaluationConfigViewControllerGenerated _tmpController;
                _tmpController = this;
                global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _tmpElement;
                // The constructor argument is the element key, formed as screen code plus the
                // label Id.
                _tmpElement = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.EvaluationConfigView.lblEvaluationGuidelineGen");
                _tmpElement.Controller = this;
                _tmpElement.Id = "lblEvaluationGuidelineGen";
                // The label's parent is the first cell of the definition type row, so this must
                // run after that cell is stored.
                _tmpElement.ParentElement = _trRowDefinitionTypeTdCell1;
                _tmpElement.HelpText = _tmpValueProvider;
                _tmpElement.Title = _tmpValueProvider;
                _tmpElement.Text = _tmpValueProvider;
                // The label is stored before the sentence value check below, which reads its Text
                // through the field.
                _tmpController._lblEvaluationGuidelineGen = _tmpElement;
                // This runs only when the label text is a StringFormatValueWrapper. It copies each
                // format value into a sentence value list and stores that list on the element as
                // the data-sentencevalues HTML attribute.
                if ((this._lblEvaluationGuidelineGen.Text is global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                    global::System.Collections.Generic.List<object> _tmpSentenceValuesList;
                    _tmpSentenceValuesList = new global::System.Collections.Generic.List<object>();
                    global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper _tmpStringFormatValueWrapper;
                    _tmpStringFormatValueWrapper = (this._lblEvaluationGuidelineGen.Text as global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (global::Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> _tmpSentenceValue in _tmpStringFormatValueWrapper.Values) {
                        // Each entry gets an empty key. A value without HasValue becomes
                        // string.Empty rather than being skipped, so the list keeps one entry per
                        // format value, in the same order. For example, three values where the
                        // second has no value give ["a", "", "c"].
                        _tmpSentenceValuesList.Add(new Fenlalio.CommonLibrary.Tuple<string, string>(string.Empty, (_tmpSentenceValue.HasValue ? _tmpSentenceValue.Value : string.Empty)));
                    }
                    // The list is serialized with the HTML-attribute helper so the JSON can sit
                    // inside the attribute value.
                    this._lblEvaluationGuidelineGen.Attributes["data-sentencevalues"] = global::Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_tmpSentenceValuesList);
                }
            }
        }
        
        /// <summary>
        /// Initializes the row definition type cell2 element.
        /// </summary>
        public virtual void InitializeRowDefinitionTypeCell2Element() {
            if ((this._trRowDefinitionTypeTdCell2 is null)) {
                EvaluationConfigViewControllerGenerated _tmpController;
                _tmpController = this;
                global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tmpElement;
                _tmpElement = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                _tmpElement.Controller = this;
                _tmpElement.Id = "trRowDefinitionType_tdCell2";
                // The "Field" class marks this cell as the value column next to the label cell.
                _tmpElement.CssClass = "Field";
                // The cell's parent is the definition type row, so this must run after that row is
                // stored.
                _tmpElement.ParentElement = _trRowDefinitionType;
                // The cell is assigned before the span is built, so the span's parent can be read
                // from this field.
                _tmpController._trRowDefinitionTypeTdCell2 = _tmpElement;
                this._trRowDefinitionTypeTdCell2.ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // InitializeDefinitionTypeElement must set _spnDefinitionType, because the next
                // line adds whatever that field holds.
                this.InitializeDefinitionTypeElement();
                this._trRowDefinitionTypeTdCell2.ChildElements.Add(this._spnDefinitionType);
            }
        }
    }
}
#pragma warning restore 1591
