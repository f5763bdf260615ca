/*
 * Runs a screen that creates, updates or views a categorization. Each POST action first stores its
 * arguments in private fields. It may then build a fresh model and bind some of those arguments
 * into it, checks credits and a before-action hook, and renders the CategorizationEdit view. For
 * Create, Update and View the categories service fills the model: FillInitModelRequestMessage
 * builds the request from the stored arguments, and FillModel copies the present parts of the
 * response. The page is a tree of view elements built from InitializeElements. Each element field
 * is created once and reused until CleanElements resets it.
 */
namespace AlneDex.CommonBusiness.Mvc.Categories.Controllers.Generated {
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.UIElements;
    using AlneDex.CommonBusiness.Mvc.Categories.Models;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using System;
    using Fenlalio.CommonLibrary.Collections;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Common.SecurityModel;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.MvcLib.UI.Messages;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.UI;
    using System.Text;
    using System.Web.UI.WebControls;
    using MvcBase = Fenlalio.CommonLibrary.MvcBase;
    using Resources = Fenlalio.CommonLibrary.MvcLib.Resources;
    
    
    /// <summary>
    /// The class is abstract, so a concrete subclass must derive from it. It is typed to
    /// CategorizationEditModel through CommonBusinessControllerBase. Almost every step is a virtual
    /// method: the element initializers, argument binding, the Internal action bodies, FillModel
    /// and the request filling. A subclass can therefore replace one step, such as a single cell or
    /// the binding of one action, and keep the rest of the pipeline unchanged.
    /// </summary>
    public abstract class CategorizationEditControllerGenerated : AlneDex.CommonBusiness.Mvc.CommonBusinessControllerBase<AlneDex.CommonBusiness.Mvc.Categories.Models.CategorizationEditModel> {
        
        private const string AREA_NAME = "Categories";
        
        private const string CONTROLLER_NAME = "CategorizationEdit";
        
        private const string VIEW_NAME = "CategorizationEdit";
        
        /// <summary>
        /// Perspective passed to CreateModel. Create, Update and View use it as the model
        /// perspective when it has a value. When it is null they fall back to the enum values 1, 2
        /// and 3 respectively.
        /// </summary>
        private CategorizationEditPerspectiveEnum? _currentPerspective;
        
        /// <summary>
        /// Init action passed to CreateModel only. Create, Update and View do not read this field;
        /// each passes its own CategorizationEditInitActionEnum member to the model constructor
        /// instead.
        /// </summary>
        private CategorizationEditInitActionEnum? _currentInitAction;
        
        /// <summary>
        /// Root of the element tree, built by InitializeMainFormElement and published in ViewData
        /// under frmMainForm. Every other element field below is a descendant of it. Each is filled
        /// by its own initializer on the first run and left as is on later runs.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        
        protected MVCViewDiv _frmMainFormDivContainer;
        
        protected MVCViewFieldSet _fdsRenderElement;
        
        protected MVCViewDiv _divRenderElementWithoutFieldset;
        
        protected MVCViewTable _tblSimpleTable;
        
        protected MVCViewTable _tblComplexTable;
        
        /// <summary>
        /// Repeater inside tblComplexTable that produces one row per item of
        /// CurrentCat.ComplexNodes. It does this through the element creator set in
        /// InitializeComplexTableComplexNodesElement. The multiple-nodes repeater field below
        /// follows the same scheme over MultipleNodes.
        /// </summary>
        protected MVCViewRepeater _tblComplexTableRptComplexNodes;
        
        protected MVCViewTable _tblMultipleTable;
        
        protected MVCViewRepeater _tblMultipleTableRptMultipleNodes;
        
        /// <summary>
        /// Startup script element placed last in the inner div. Its visibility is given as a
        /// delegate over two model flags, built in InitializeInitScriptElement.
        /// </summary>
        protected MVCViewScript _scrInitScript;

        /// <summary>
        /// Reference to the CategorizationEdit.Create uniqueName argument.
        /// </summary>
        private string _createUniqueName;

        /// <summary>
        /// Reference to the CategorizationEdit.Update catId argument.
        /// </summary>
        private long? _updateCatId;

        /// <summary>
        /// Reference to the CategorizationEdit.View catId argument.
        /// </summary>
        private long? _viewCatId;

        /// <summary>
        /// Reference to [AlneDexCommonBusiness] release package.
        /// </summary>
        public override string ReleaseName {
            get {
                return "CommonBusiness";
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
        /// Screen code that every action below uses as the prefix of its credit key, and that
        /// InitModelInternal passes when it reads the page label. For Create the key sent to
        /// CreditViewAction is
        /// CommonBusiness.Categories.CategorizationEdit.CategorizationEdit.Create.
        /// </summary>
        public override string ScreenCode {
            get {
                return "CommonBusiness.Categories.CategorizationEdit";
            }
        }

        /// <summary>
        /// Popup model key.
        /// </summary>
        private string _onCategorySelectedPopupModelKey;
        
        /// <summary>
        /// Reference to the CategorizationEdit.OnCategorySelected popupModelKey argument.
        /// </summary>
        public string OnCategorySelectedPopupModelKey {
            // Returns the popupModelKey that OnCategorySelected stores before it calls
            // ProcessOnCategorySelectedBoundArguments. An override of that method can therefore
            // read the current request's key here.
            get {
                return _onCategorySelectedPopupModelKey;
            }
            set {
                _onCategorySelectedPopupModelKey = value;
            }
        }
        
        /// <summary>
        /// Reference to the CategorizationEdit.SelectUselectItem itemId argument.
        /// </summary>
        private long? _selectUselectItemItemId;
        
        /// <summary>
        /// Reference to the CategorizationEdit.SelectUselectItem value argument.
        /// </summary>
        private bool? _selectUselectItemValue;
        
        /// <summary>
        /// Returns the itemId stored by SelectUselectItem. The action writes both this and the
        /// value field before ProcessSelectUselectItemBoundArguments runs, so overrides of that
        /// method see the current request's values, including null when an argument was omitted.
        /// </summary>
        public long? SelectUselectItemItemId {
            get {
                return _selectUselectItemItemId;
            }
            set {
                _selectUselectItemItemId = value;
            }
        }
        
        public bool? SelectUselectItemValue {
            get {
                return _selectUselectItemValue;
            }
            set {
                _selectUselectItemValue = value;
            }
        }

        /// <summary>
        /// Reference to the CategorizationEdit.RemoveSelected selectedIndex argument.
        /// </summary>
        private int? _removeSelectedSelectedIndex;
        
        /// <summary>
        /// Reference to the CategorizationEdit.RemoveSelected parentItemId argument.
        /// </summary>
        private long? _removeSelectedParentItemId;
        
        /// <summary>
        /// Reference to the CategorizationEdit.RemoveSelected parentItemIsRoot argument.
        /// </summary>
        private bool? _removeSelectedParentItemIsRoot;
        
        /// <summary>
        /// Reference to the CategorizationEdit.RemoveSelected configIdentifier argument.
        /// </summary>
        private string _removeSelectedConfigIdentifier;
        
        /// <summary>
        /// RemoveSelected stores all four of its arguments, but ProcessRemoveSelectedBoundArguments
        /// copies only selectedIndex into the model. The parent item id, root flag and config
        /// identifier are reachable through this property and the two that follow.
        /// </summary>
        public long? RemoveSelectedParentItemId {
            get {
                return _removeSelectedParentItemId;
            }
            set {
                _removeSelectedParentItemId = value;
            }
        }
        
        public bool? RemoveSelectedParentItemIsRoot {
            get {
                return _removeSelectedParentItemIsRoot;
            }
            set {
                _removeSelectedParentItemIsRoot = value;
            }
        }
        
        public string RemoveSelectedConfigIdentifier {
            get {
                return _removeSelectedConfigIdentifier;
            }
            set {
                _removeSelectedConfigIdentifier = value;
            }
        }

        /// <summary>
        /// Reference to the CategorizationEdit.GetCategories inputText argument.
        /// </summary>
        private string _getCategoriesinputText;
        
        /// <summary>
        /// Reference to the CategorizationEdit.GetCategories mkey argument.
        /// </summary>
        private string _getCategoriesmkey;
        
        /// <summary>
        /// Reference to the CategorizationEdit.GetCategories categRefDataTypeCode argument.
        /// </summary>
        private string _getCategoriescategRefDataTypeCode;
        
        /// <summary>
        /// Reference to the CategorizationEdit.GetCategories categorizationIdentifier argument.
        /// </summary>
        private string _getCategoriescategorizationIdentifier;
        
        /// <summary>
        /// Reference to the CategorizationEdit.GetCategories categorizationRule argument.
        /// </summary>
        private int? _getCategoriescategorizationRule;
        
        /// <summary>
        /// Reference to the CategorizationEdit.GetCategories CategorizationCatalogVersion argument.
        /// </summary>
        private int? _getCategoriesCategorizationCatalogVersion;
        
        /// <summary>
        /// GetCategories writes its six arguments to these fields before
        /// ProcessGetCategoriesBoundArguments runs. Each property returns the value of the latest
        /// call, which is null when the request left that argument out.
        /// </summary>
        public string GetCategoriesinputText {
            get {
                return _getCategoriesinputText;
            }
            set {
                _getCategoriesinputText = value;
            }
        }
        
        public string GetCategoriesmkey {
            get {
                return _getCategoriesmkey;
            }
            set {
                _getCategoriesmkey = value;
            }
        }
        
        public string GetCategoriescategRefDataTypeCode {
            get {
                return _getCategoriescategRefDataTypeCode;
            }
            set {
                _getCategoriescategRefDataTypeCode = value;
            }
        }
        
        public string GetCategoriescategorizationIdentifier {
            get {
                return _getCategoriescategorizationIdentifier;
            }
            set {
                _getCategoriescategorizationIdentifier = value;
            }
        }
        
        public int? GetCategoriescategorizationRule {
            get {
                return _getCategoriescategorizationRule;
            }
            set {
                _getCategoriescategorizationRule = value;
            }
        }
        
        public int? GetCategoriesCategorizationCatalogVersion {
            get {
                return _getCategoriesCategorizationCatalogVersion;
            }
            set {
                _getCategoriesCategorizationCatalogVersion = value;
            }
        }

        /// <summary>
        /// Reference to the CategorizationEdit.DeleteTag selected argument.
        /// </summary>
        private long? _deleteTagSelected;
        
        /// <summary>
        /// Reference to the CategorizationEdit.DeleteTag parentValue argument.
        /// </summary>
        private long? _deleteTagParentValue;
        
        /// <summary>
        /// DeleteTag stores selected and parentValue here before ProcessDeleteTagBoundArguments
        /// runs, so an override can read both from these two properties.
        /// </summary>
        public long? DeleteTagSelected {
            get {
                return _deleteTagSelected;
            }
            set {
                _deleteTagSelected = value;
            }
        }
        
        public long? DeleteTagParentValue {
            get {
                return _deleteTagParentValue;
            }
            set {
                _deleteTagParentValue = value;
            }
        }

        /// <summary>
        /// Reference to the CategorizationEdit.ResultListGoToPage startIndex argument.
        /// </summary>
        private int? _resultListGoToPageStartIndex;
        
        /// <summary>
        /// Reference to the CategorizationEdit.ResultListGoToPage endIndex argument.
        /// </summary>
        private int? _resultListGoToPageEndIndex;
        
        /// <summary>
        /// Reference to the CategorizationEdit.ResultListGoToPage pageNumber argument.
        /// </summary>
        private int? _resultListGoToPagePageNumber;

        /// <summary>
        /// Holds the available screen codes.
        /// </summary>
        private List<string> availableScreenCodes;

        /// <summary>
        /// Returns a list of strings that represent all of the
        /// screenCodes that are present in the BreadCrumbControl for 
        /// this View in a Customized Release. If the View is not
        /// present in the BreadCrumbControl, then this should return an
        /// empty List. This method does not reference the database.
        /// </summary>
        /// <returns>List of Strings</returns>
        public override List<string> BreadCrumbAvailabledScreenCodes() {
            // The list is created on the first call and the same instance is returned on every
            // later call. It starts empty, and entries a caller adds to it stay visible to later
            // calls on this controller.
            if ((this.availableScreenCodes == null)) {
                this.availableScreenCodes =  new List<string>() ;
            }
            return this.availableScreenCodes;
        }

        /// <summary>
        /// Initializes MainForm MVCViewForm element.
        /// </summary>
        public virtual void InitializeMainFormElement() {
            // The null check makes this initializer run its body only once. A second
            // InitializeElements call reuses the existing tree instead of rebuilding it, until
            // CleanElements sets the fields back to null.
            if ((this._frmMainForm == null)) {
                this._frmMainForm =  new MVCViewForm(null) {
                        Controller=this,
                        Id="frmMainForm"
                    } ;
                ((MVCViewForm)(this._frmMainForm)).ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The form field is assigned before this call because the container reads
                // this._frmMainForm as its ParentElement. Calling the child initializer first
                // would leave that parent null. Every initializer below keeps the same order: it
                // assigns its own field first, then builds its children.
                this.InitializeMainFormContainerElement();
                ((MVCViewForm)(this._frmMainForm)).ChildElements.Add(this._frmMainFormDivContainer);
                // Publishing the form in ViewData is how the view reaches the tree. Nested
                // elements are reached through ChildElements. Of the descendants, only the
                // fieldset and the inner div are also registered by name through
                // AddViewElementInstance.
                this.ViewData["frmMainForm"] = this._frmMainForm;
            }
        }
        
        /// <summary>
        /// Initializes MainFormContainer MVCViewDiv element.
        /// </summary>
        public virtual void InitializeMainFormContainerElement() {
            if ((this._frmMainFormDivContainer == null)) {
                this._frmMainFormDivContainer =  new MVCViewDiv(null) {
                        Controller=this,
                        Id="frmMainForm_divContainer",
                        CssClass="FullWidth",
                        ParentElement=this._frmMainForm
                    } ;
                ((MVCViewDiv)(this._frmMainFormDivContainer)).ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The container holds the fieldset as its only child. The fieldset's ParentElement
                // is taken from the container field assigned just above.
                this.InitializeRenderElementElement();
                ((MVCViewDiv)(this._frmMainFormDivContainer)).ChildElements.Add(this._fdsRenderElement);
            }
        }
        
        /// <summary>
        /// Initializes RenderElement MVCViewFieldSet element.
        /// </summary>
        public virtual void InitializeRenderElementElement() {
            if ((this._fdsRenderElement == null)) {
                this._fdsRenderElement =  new MVCViewFieldSet(null) {
                        Controller=this,
                        Id="fdsRenderElement",
                        ParentElement=this._frmMainFormDivContainer
                    } ;
                // The legend comes from Model.Title, so Title must hold its final value before the
                // tree is built. FillModel copies Title from the service response, and the
                // Internal action bodies call InitModel before InitializeElements.
                this._fdsRenderElement.Legend = this.Model.Title;
                ((MVCViewFieldSet)(this._fdsRenderElement)).ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeRenderElementWithoutFieldsetElement();
                ((MVCViewFieldSet)(this._fdsRenderElement)).ChildElements.Add(this._divRenderElementWithoutFieldset);
                // Registered under the name RenderElement, which lets code holding only the
                // controller find the fieldset by name rather than by walking the tree.
                this.AddViewElementInstance("RenderElement", this._fdsRenderElement);
            }
        }
        
        /// <summary>
        /// Initializes RenderElementWithoutFieldset MVCViewDiv element.
        /// </summary>
        public virtual void InitializeRenderElementWithoutFieldsetElement() {
            if ((this._divRenderElementWithoutFieldset == null)) {
                this._divRenderElementWithoutFieldset =  new MVCViewDiv(null) {
                        Controller=this,
                        Id="divRenderElementWithoutFieldset",
                        ParentElement=this._fdsRenderElement
                    } ;
                ((MVCViewDiv)(this._divRenderElementWithoutFieldset)).ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Children are added in a fixed order: simple table, complex table, multiple
                // table, then the startup script, and ChildElements keeps that order. Each
                // initializer runs just before its field is added, so the reference added is the
                // newly built element, not the null the field held before.
                this.InitializeSimpleTableElement();
                ((MVCViewDiv)(this._divRenderElementWithoutFieldset)).ChildElements.Add(this._tblSimpleTable);
                this.InitializeComplexTableElement();
                ((MVCViewDiv)(this._divRenderElementWithoutFieldset)).ChildElements.Add(this._tblComplexTable);
                this.InitializeMultipleTableElement();
                ((MVCViewDiv)(this._divRenderElementWithoutFieldset)).ChildElements.Add(this._tblMultipleTable);
                this.InitializeInitScriptElement();
                ((MVCViewDiv)(this._divRenderElementWithoutFieldset)).ChildElements.Add(this._scrInitScript);
                this.AddViewElementInstance("RenderElementWithoutFieldset", this._divRenderElementWithoutFieldset);
            }
        }
        
        /// <summary>
        /// Initializes SimpleTable MVCViewTable element.
        /// </summary>
        public virtual void InitializeSimpleTableElement() {
            // The simple table is visible only while CurrentCat.SimpleNodes has a value. Unlike
            // the other two tables, this initializer gives it no ChildElements collection and no
            // repeater.
            if ((this._tblSimpleTable == null)) {
                this._tblSimpleTable =  new MVCViewTable(null) {
                        Controller=this,
                        Id="tblSimpleTable",
                        CssClass="Form",
                        IsVisible=new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<Nullable<bool>>(()=>(this.Model.CurrentCat.Value.SimpleNodes).HasValue),
                        ParentElement=this._divRenderElementWithoutFieldset
                    } ;
            }
        }
        
        /// <summary>
        /// Initializes ComplexTable MVCViewTable element.
        /// </summary>
        public virtual void InitializeComplexTableElement() {
            if ((this._tblComplexTable == null)) {
                // The complex table is visible only while CurrentCat.ComplexNodes has a value. Its
                // one child is the repeater that InitializeComplexTableComplexNodesElement builds
                // and assigns before it is added here.
                this._tblComplexTable =  new MVCViewTable(null) {
                        Controller=this,
                        Id="tblComplexTable",
                        CssClass="Form",
                        IsVisible=new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<Nullable<bool>>(()=>(this.Model.CurrentCat.Value.ComplexNodes).HasValue),
                        ParentElement=this._divRenderElementWithoutFieldset
                    } ;
                ((MVCViewTable)(this._tblComplexTable)).ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeComplexTableComplexNodesElement();
                ((MVCViewTable)(this._tblComplexTable)).ChildElements.Add(this._tblComplexTableRptComplexNodes);
            }
        }
        
        /// <summary>
        /// Initializes ComplexTableComplexNodes MVCViewRepeater element.
        /// </summary>
        public virtual void InitializeComplexTableComplexNodesElement() {
            // elemCreatorComplexNodes is declared null on every call, so the inner check passes
            // whenever the repeater is being created. The repeater itself is guarded by the field
            // check and is built once per tree.
            MVCViewRepeaterElementCreator<CategorizationItemModelValueNode> elemCreatorComplexNodes = null;
            if ((this._tblComplexTableRptComplexNodes == null)) {
                this._tblComplexTableRptComplexNodes =  new MVCViewRepeater(null) {
                        Controller=this,
                        Id="tblComplexTable_rptComplexNodes",
                        ValueNode=()=>this.Model.CurrentCat.Value.ComplexNodes,
                        ParentElement=this._tblComplexTable
                    } ;
                if ((elemCreatorComplexNodes == null)) {
                    // The delegate receives a row index and that row's item. It wraps one
                    // MVCViewRepeaterElementItem in one MVCViewRepeaterElement and puts a single
                    // table row into the item, so each repeated item yields exactly one row.
                    elemCreatorComplexNodes = new MVCViewRepeaterElementCreator<CategorizationItemModelValueNode>(delegate (int rowIdxComplexNodes, CategorizationItemModelValueNode item) {
                                MVCViewRepeaterElement rptEComplexNodes = new MVCViewRepeaterElement(this._tblComplexTableRptComplexNodes, rowIdxComplexNodes, null) {
                                        Controller = this
                                    } ;
                                MVCViewRepeaterElementItem rptItComplexNodes = new MVCViewRepeaterElementItem(rptEComplexNodes, null) {
                                        ParentElement = rptEComplexNodes
                                    } ;
                                rptEComplexNodes.Items.Add(rptItComplexNodes);
                                // The row index is passed down through every nested initializer so
                                // each id stays unique per row. For index 2 the row id is
                                // tblComplexTable_rptComplexNodes_rpteComplexNodeItem_trComplexNodeRow_2
                                // and the label id is lblComplexItemLabelAdditionalInformation_2.
                                MVCViewTableRow complexItemComplexNodesComplexNodeRow = this.InitializeComplexTableComplexNodesComplexNodeItemComplexNodeRowElement(rptItComplexNodes, item, rowIdxComplexNodes);
                                rptItComplexNodes.Elements.Add(complexItemComplexNodesComplexNodeRow);
                                return rptEComplexNodes;
                            });
                }
                // ValueNode above is a lambda that reads ComplexNodes each time it is called. The
                // element creator instead receives the ComplexNodes object read at this moment,
                // paired with the per-row delegate.
                this._tblComplexTableRptComplexNodes.ElementCreator = new  MVCViewRepeaterValueNodeElementsCreator<CategorizationItemModelValueNode, CategorizationItemModel>(this.Model.CurrentCat.Value.ComplexNodes, elemCreatorComplexNodes);
                // A node id named after this repeater is attached to ComplexNodes only when three
                // things hold: CurrentCat has a value, ComplexNodes is not null, and ComplexNodes
                // is enabled. Otherwise the node keeps whatever NodeId it already had.
                if ((this.Model.CurrentCat.HasValue 
                            && (!object.ReferenceEquals(this.Model.CurrentCat.Value.ComplexNodes, null) 
                            && this.Model.CurrentCat.Value.ComplexNodes.IsEnabled))) {
                    MVCViewElementNodeIdentifier tableComplexTableRptComplexNodes_NodeId = new MVCViewElementNodeIdentifier(this.Model.CurrentCat.Value.ComplexNodes);
                    tableComplexTableRptComplexNodes_NodeId.Name = "tblComplexTable_rptComplexNodes";
                    this.Model.CurrentCat.Value.ComplexNodes.NodeId = tableComplexTableRptComplexNodes_NodeId;
                }
            }
        }
        
        /// <summary>
        /// Initializes ComplexTableComplexNodes:ComplexNode item:ComplexNodeRow MVCViewTableRow element.
        /// </summary>
        /// <param name="parent">Parent element reference.</param>
        /// <param name="item">Template value node used to generate MVCTableRepeaterTemplate services.</param>
        /// <param name="rowIdxComplexNodes">Iterator index used to generate unique ids.</param>
        public virtual MVCViewTableRow InitializeComplexTableComplexNodesComplexNodeItemComplexNodeRowElement(MVCViewElement parent, CategorizationItemModelValueNode item, int rowIdxComplexNodes) {
            // The row's parent is the repeater item passed in, not the complex table. The row
            // holds a single cell, the region cell, whose id adds _tdRegion to the row id.
            MVCViewTableRow trComplexNodeRow = new MVCViewTableRow(null) {
                    Controller=this,
                    Id=string.Format("tblComplexTable_rptComplexNodes_rpteComplexNodeItem_trComplexNodeRow_{0}", rowIdxComplexNodes),
                    ParentElement=parent
                } ;
            trComplexNodeRow.Cells = new MVCViewTableCellCollection();
            MVCViewTableCell tdRegionElement = this.InitializeComplexTableComplexNodesComplexNodeItemComplexNodeRowRegionElement(trComplexNodeRow, item, rowIdxComplexNodes);
            trComplexNodeRow.Cells.Add(tdRegionElement);
            return trComplexNodeRow;
        }
        
        /// <summary>
        /// Initializes ComplexTableComplexNodes:ComplexNode item:ComplexNodeRow:Region MVCViewTableCell element.
        /// </summary>
        /// <param name="item">Template value node used to generate MVCTableRepeaterTemplate services.</param>
        /// <param name="rowIdxComplexNodes">Iterator index used to generate unique ids.</param>
        public virtual MVCViewTableCell InitializeComplexTableComplexNodesComplexNodeItemComplexNodeRowRegionElement(MVCViewElement parent, CategorizationItemModelValueNode item, int rowIdxComplexNodes) {
            // The region cell holds one nested table. The cell is built first and passed as the
            // parent so the table's ParentElement points back to this cell.
            MVCViewTableCell tdRegion = new MVCViewTableCell(null) {
                    Controller=this,
                    Id=string.Format("tblComplexTable_rptComplexNodes_rpteComplexNodeItem_trComplexNodeRow_{0}_tdRegion", rowIdxComplexNodes),
                    ParentElement=parent
                } ;
            ((MVCViewTableCell)(tdRegion)).ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewTable tblComplexItemMainRegionComplexNode = this.InitializeComplexItemMainRegionElement(tdRegion, item, rowIdxComplexNodes);
            ((MVCViewTableCell)(tdRegion)).ChildElements.Add(tblComplexItemMainRegionComplexNode);
            return tdRegion;
        }
        
        /// <summary>
        /// Initializes ComplexItemMainRegion MVCViewTable element.
        /// </summary>
        public virtual MVCViewTable InitializeComplexItemMainRegionElement(MVCViewElement parent, CategorizationItemModelValueNode item, int rowIdxComplexNodes) {
            // Each repeated row nests its own table at 100 percent width, which carries the label,
            // field and validation cells. Its id ends in the row index, for example
            // tblComplexItemMainRegion_0 for the first row.
            MVCViewTable tblComplexItemMainRegion = new MVCViewTable(null) {
                    Controller=this,
                    Id=string.Format("tblComplexItemMainRegion_{0}", rowIdxComplexNodes),
                    Width=new System.Web.UI.WebControls.Unit(100, UnitType.Percentage),
                    ParentElement=parent
                } ;
            ((MVCViewTable)(tblComplexItemMainRegion)).ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewTableRow trComplexItemMainRegionRow = this.InitializeComplexItemMainRegionComplexItemMainRegionRowElement(tblComplexItemMainRegion, item, rowIdxComplexNodes);
            ((MVCViewTable)(tblComplexItemMainRegion)).ChildElements.Add(trComplexItemMainRegionRow);
            return tblComplexItemMainRegion;
        }
        
        /// <summary>
        /// Initializes ComplexItemMainRegion:Row MVCViewTableRow element.
        /// </summary>
        public virtual MVCViewTableRow InitializeComplexItemMainRegionComplexItemMainRegionRowElement(MVCViewElement parent, CategorizationItemModelValueNode item, int rowIdxComplexNodes) {
            MVCViewTableRow trComplexItemMainRegionRow = new MVCViewTableRow(null) {
                    Controller=this,
                    Id=string.Format("tblComplexItemMainRegion_{0}_trComplexItemMainRegionRow", rowIdxComplexNodes),
                    ParentElement=parent
                } ;
            trComplexItemMainRegionRow.Cells = new MVCViewTableCellCollection();
            // Cells are added in the order label, field, validation, and that fixes their column
            // order in the row. Every cell gets the same item and row index, so ids such as
            // tblComplexItemMainRegion_1_trComplexItemMainRegionRow_tdComplexItemMainRegionCell2
            // line up across cells.
            MVCViewTableCell tdComplexItemMainRegionCell1 = this.InitializeComplexItemMainRegionComplexItemMainRegionRowComplexItemMainRegionCell1Element(trComplexItemMainRegionRow, item, rowIdxComplexNodes);
            trComplexItemMainRegionRow.Cells.Add(tdComplexItemMainRegionCell1);
            MVCViewTableCell tdComplexItemMainRegionCell2 = this.InitializeComplexItemMainRegionComplexItemMainRegionRowComplexItemMainRegionCell2Element(trComplexItemMainRegionRow, item, rowIdxComplexNodes);
            trComplexItemMainRegionRow.Cells.Add(tdComplexItemMainRegionCell2);
            MVCViewTableCell tdComplexItemMainRegionCell3 = this.InitializeComplexItemMainRegionComplexItemMainRegionRowComplexItemMainRegionCell3Element(trComplexItemMainRegionRow, item, rowIdxComplexNodes);
            trComplexItemMainRegionRow.Cells.Add(tdComplexItemMainRegionCell3);
            return trComplexItemMainRegionRow;
        }
        
        /// <summary>
        /// Initializes ComplexItemMainRegion:Row:ComplexItemMainRegionCell1 MVCViewTableCell element.
        /// </summary>
        public virtual MVCViewTableCell InitializeComplexItemMainRegionComplexItemMainRegionRowComplexItemMainRegionCell1Element(MVCViewElement parent, CategorizationItemModelValueNode item, int rowIdxComplexNodes) {
            // The label cell uses the CSS classes Label and VerticalAlignTop. Its only child is
            // the item label built by InitializeComplexItemLabelAdditionalInformationElement.
            MVCViewTableCell tdComplexItemMainRegionCell1 = new MVCViewTableCell(null) {
                    Controller=this,
                    Id=string.Format("tblComplexItemMainRegion_{0}_trComplexItemMainRegionRow_tdComplexItemMainRegionCell1", rowIdxComplexNodes),
                    CssClass="Label VerticalAlignTop",
                    ParentElement=parent
                } ;
            ((MVCViewTableCell)(tdComplexItemMainRegionCell1)).ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewLabel lblComplexItemLabel = this.InitializeComplexItemLabelAdditionalInformationElement(tdComplexItemMainRegionCell1, item, rowIdxComplexNodes);
            ((MVCViewTableCell)(tdComplexItemMainRegionCell1)).ChildElements.Add(lblComplexItemLabel);
            return tdComplexItemMainRegionCell1;
        }
        
        /// <summary>
        /// Initializes ComplexItemLabelAdditionalInformation MVCViewLabel element.
        /// </summary>
        public virtual MVCViewLabel InitializeComplexItemLabelAdditionalInformationElement(MVCViewElement parent, CategorizationItemModelValueNode item, int rowIdxComplexNodes) {
            MVCViewLabel lblComplexItemLabel = new MVCViewLabel(null) {
                    Controller=this,
                    Id=string.Format("lblComplexItemLabelAdditionalInformation_{0}", rowIdxComplexNodes),
                    ParentElement=parent
                } ;
            // The label shows the item's ItemLabel wrapper only when both the item and its label
            // have a value. Otherwise Text is null, so the type check below fails and no data
            // attribute is written.
            lblComplexItemLabel.Text = ((item.HasValue 
                        && item.Value.ItemLabel.HasValue)
                        ? item.Value.ItemLabel
                        : null);
            // When the label is a format wrapper, its argument values are also exposed to the
            // page. Each argument becomes an object with an empty key k and a value v, and an
            // argument without a value gives an empty string. For arguments A and an unset one,
            // the list holds two objects with v equal to A and to an empty string.
            if ((lblComplexItemLabel.Text is StringFormatValueWrapper)) {
                List<object> lblComplexItemLabelData = new List<object>();
                StringFormatValueWrapper formatArguments = ((StringFormatValueWrapper)(lblComplexItemLabel.Text));
                foreach (IValueWrapper<string> arg in formatArguments.Values) {
                    lblComplexItemLabelData.Add(new	{
                                k = string.Empty,
                                v = (arg.HasValue ? arg.Value : string.Empty)
                            });
                }
                // The argument list is serialized with SerializeToHtmlAttribute and stored in the
                // data-sentencevalues attribute, so the rendered label carries the format values
                // beside its text.
                lblComplexItemLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(lblComplexItemLabelData);
            }
            return lblComplexItemLabel;
        }
        
        /// <summary>
        /// Initializes ComplexItemMainRegion:Row:ComplexItemMainRegionCell2 MVCViewTableCell element.
        /// </summary>
        public virtual MVCViewTableCell InitializeComplexItemMainRegionComplexItemMainRegionRowComplexItemMainRegionCell2Element(MVCViewElement parent, CategorizationItemModelValueNode item, int rowIdxComplexNodes) {
            // The field cell uses the Field CSS class and holds only the region div built by
            // InitializeComplexItemRegionElement.
            MVCViewTableCell tdComplexItemMainRegionCell2 = new MVCViewTableCell(null) {
                    Controller=this,
                    Id=string.Format("tblComplexItemMainRegion_{0}_trComplexItemMainRegionRow_tdComplexItemMainRegionCell2", rowIdxComplexNodes),
                    CssClass="Field",
                    ParentElement=parent
                } ;
            ((MVCViewTableCell)(tdComplexItemMainRegionCell2)).ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewDiv divComplexItemRegionComplexNode = this.InitializeComplexItemRegionElement(tdComplexItemMainRegionCell2, item, rowIdxComplexNodes);
            ((MVCViewTableCell)(tdComplexItemMainRegionCell2)).ChildElements.Add(divComplexItemRegionComplexNode);
            return tdComplexItemMainRegionCell2;
        }
        
        /// <summary>
        /// Initializes ComplexItemRegion MVCViewDiv element.
        /// </summary>
        public virtual MVCViewDiv InitializeComplexItemRegionElement(MVCViewElement parent, CategorizationItemModelValueNode item, int rowIdxComplexNodes) {
            // The region div is returned with no children, so the field cell renders an empty
            // container with a row-specific id such as divComplexItemRegion_3. A subclass can
            // override this method to fill it.
            MVCViewDiv divComplexItemRegion = new MVCViewDiv(null) {
                    Controller=this,
                    Id=string.Format("divComplexItemRegion_{0}", rowIdxComplexNodes),
                    ParentElement=parent
                } ;
            return divComplexItemRegion;
        }
        
        /// <summary>
        /// Initializes ComplexItemMainRegion:Row:ComplexItemMainRegionCell3 MVCViewTableCell element.
        /// </summary>
        public virtual MVCViewTableCell InitializeComplexItemMainRegionComplexItemMainRegionRowComplexItemMainRegionCell3Element(MVCViewElement parent, CategorizationItemModelValueNode item, int rowIdxComplexNodes) {
            // The validation cell gets the Validation CSS class but no ChildElements collection in
            // this method, so it is returned empty.
            MVCViewTableCell tdComplexItemMainRegionCell3 = new MVCViewTableCell(null) {
                    Controller=this,
                    Id=string.Format("tblComplexItemMainRegion_{0}_trComplexItemMainRegionRow_tdComplexItemMainRegionCell3", rowIdxComplexNodes),
                    CssClass="Validation",
                    ParentElement=parent
                } ;
            return tdComplexItemMainRegionCell3;
        }
        
        /// <summary>
        /// Initializes MultipleTable MVCViewTable element.
        /// </summary>
        public virtual void InitializeMultipleTableElement() {
            // The multiple table is visible only while CurrentCat.MultipleNodes has a value. Like
            // the complex table, its single child is a repeater that is built and assigned before
            // it is added.
            if ((this._tblMultipleTable == null)) {
                this._tblMultipleTable =  new MVCViewTable(null) {
                        Controller=this,
                        Id="tblMultipleTable",
                        CssClass="Form",
                        IsVisible=new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<Nullable<bool>>(()=>(this.Model.CurrentCat.Value.MultipleNodes).HasValue),
                        ParentElement=this._divRenderElementWithoutFieldset
                    } ;
                ((MVCViewTable)(this._tblMultipleTable)).ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMultipleTableMultipleNodesElement();
                ((MVCViewTable)(this._tblMultipleTable)).ChildElements.Add(this._tblMultipleTableRptMultipleNodes);
            }
        }
        
        /// <summary>
        /// Initializes MultipleTableMultipleNodes MVCViewRepeater element.
        /// </summary>
        public virtual void InitializeMultipleTableMultipleNodesElement() {
            // elemCreatorMultipleNodes starts null on every call, so a new per-row delegate is
            // made whenever this repeater is first created.
            MVCViewRepeaterElementCreator<CategorizationItemModelValueNode> elemCreatorMultipleNodes = null;
            if ((this._tblMultipleTableRptMultipleNodes == null)) {
                this._tblMultipleTableRptMultipleNodes =  new MVCViewRepeater(null) {
                        Controller=this,
                        Id="tblMultipleTable_rptMultipleNodes",
                        ValueNode=()=>this.Model.CurrentCat.Value.MultipleNodes,
                        ParentElement=this._tblMultipleTable
                    } ;
                if ((elemCreatorMultipleNodes == null)) {
                    // Each call of this delegate builds one repeater element holding one item and
                    // one table row for that item. The row's ids carry the row index so rows from
                    // the multiple-nodes list never share ids.
                    elemCreatorMultipleNodes = new MVCViewRepeaterElementCreator<CategorizationItemModelValueNode>(delegate (int rowIdxMultipleNodes, CategorizationItemModelValueNode item) {
                                MVCViewRepeaterElement rptEMultipleNodes = new MVCViewRepeaterElement(this._tblMultipleTableRptMultipleNodes, rowIdxMultipleNodes, null) {
                                        Controller = this
                                    } ;
                                MVCViewRepeaterElementItem rptItMultipleNodes = new MVCViewRepeaterElementItem(rptEMultipleNodes, null) {
                                        ParentElement = rptEMultipleNodes
                                    } ;
                                rptEMultipleNodes.Items.Add(rptItMultipleNodes);
                                // For row index 1 the row id is
                                // tblMultipleTable_rptMultipleNodes_rpteMultipleNodeItem_trMultipleNodeRow_1
                                // and the nested table is tblMultipleItemMainRegion_1. These
                                // differ from the complex repeater's ids only in their prefixes.
                                MVCViewTableRow complexItemMultipleNodesMultipleNodeRow = this.InitializeMultipleTableMultipleNodesMultipleNodeItemMultipleNodeRowElement(rptItMultipleNodes, item, rowIdxMultipleNodes);
                                rptItMultipleNodes.Elements.Add(complexItemMultipleNodesMultipleNodeRow);
                                return rptEMultipleNodes;
                            });
                }
                // The creator is handed the MultipleNodes object read at this moment, while the
                // repeater's ValueNode lambda reads MultipleNodes each time it is called.
                this._tblMultipleTableRptMultipleNodes.ElementCreator = new  MVCViewRepeaterValueNodeElementsCreator<CategorizationItemModelValueNode, CategorizationItemModel>(this.Model.CurrentCat.Value.MultipleNodes, elemCreatorMultipleNodes);
                // The node id named tblMultipleTable_rptMultipleNodes is attached only when
                // CurrentCat has a value, MultipleNodes is not null and MultipleNodes is enabled.
                if ((this.Model.CurrentCat.HasValue 
                            && (!object.ReferenceEquals(this.Model.CurrentCat.Value.MultipleNodes, null) 
                            && this.Model.CurrentCat.Value.MultipleNodes.IsEnabled))) {
                    MVCViewElementNodeIdentifier tableMultipleTableRptMultipleNodes_NodeId = new MVCViewElementNodeIdentifier(this.Model.CurrentCat.Value.MultipleNodes);
                    tableMultipleTableRptMultipleNodes_NodeId.Name = "tblMultipleTable_rptMultipleNodes";
                    this.Model.CurrentCat.Value.MultipleNodes.NodeId = tableMultipleTableRptMultipleNodes_NodeId;
                }
            }
        }
        
        /// <summary>
        /// Initializes MultipleTableMultipleNodes:MultipleNode item:MultipleNodeRow MVCViewTableRow element.
        /// </summary>
        /// <param name="parent">Parent element reference.</param>
        /// <param name="item">Template value node used to generate MVCTableRepeaterTemplate services.</param>
        /// <param name="rowIdxMultipleNodes">Iterator index used to generate unique ids.</param>
        public virtual MVCViewTableRow InitializeMultipleTableMultipleNodesMultipleNodeItemMultipleNodeRowElement(MVCViewElement parent, CategorizationItemModelValueNode item, int rowIdxMultipleNodes) {
            // The row's parent is the repeater item passed in. The row holds a single region cell
            // whose id adds _tdRegion to the row id.
            MVCViewTableRow trMultipleNodeRow = new MVCViewTableRow(null) {
                    Controller=this,
                    Id=string.Format("tblMultipleTable_rptMultipleNodes_rpteMultipleNodeItem_trMultipleNodeRow_{0}", rowIdxMultipleNodes),
                    ParentElement=parent
                } ;
            trMultipleNodeRow.Cells = new MVCViewTableCellCollection();
            MVCViewTableCell tdRegionElement = this.InitializeMultipleTableMultipleNodesMultipleNodeItemMultipleNodeRowRegionElement(trMultipleNodeRow, item, rowIdxMultipleNodes);
            trMultipleNodeRow.Cells.Add(tdRegionElement);
            return trMultipleNodeRow;
        }
        
        /// <summary>
        /// Initializes MultipleTableMultipleNodes:MultipleNode item:MultipleNodeRow:Region MVCViewTableCell element.
        /// </summary>
        /// <param name="item">Template value node used to generate MVCTableRepeaterTemplate services.</param>
        /// <param name="rowIdxMultipleNodes">Iterator index used to generate unique ids.</param>
        public virtual MVCViewTableCell InitializeMultipleTableMultipleNodesMultipleNodeItemMultipleNodeRowRegionElement(MVCViewElement parent, CategorizationItemModelValueNode item, int rowIdxMultipleNodes) {
            MVCViewTableCell tdRegion = new MVCViewTableCell(null) {
                    Controller=this,
                    Id=string.Format("tblMultipleTable_rptMultipleNodes_rpteMultipleNodeItem_trMultipleNodeRow_{0}_tdRegion", rowIdxMultipleNodes),
                    ParentElement=parent
                } ;
            ((MVCViewTableCell)(tdRegion)).ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewTable tblMultipleItemMainRegionMultipleNode = this.InitializeMultipleItemMainRegionElement(tdRegion, item, rowIdxMultipleNodes);
            ((MVCViewTableCell)(tdRegion)).ChildElements.Add(tblMultipleItemMainRegionMultipleNode);
            return tdRegion;
        }
        
        /// <summary>
        /// Initializes MultipleItemMainRegion MVCViewTable element.
        /// </summary>
        public virtual MVCViewTable InitializeMultipleItemMainRegionElement(MVCViewElement parent, CategorizationItemModelValueNode item, int rowIdxMultipleNodes) {
            // The nested row table spans 100 percent width and carries the label, field and
            // validation cells for one multiple-nodes item.
            MVCViewTable tblMultipleItemMainRegion = new MVCViewTable(null) {
                    Controller=this,
                    Id=string.Format("tblMultipleItemMainRegion_{0}", rowIdxMultipleNodes),
                    Width=new System.Web.UI.WebControls.Unit(100, UnitType.Percentage),
                    ParentElement=parent
                } ;
            ((MVCViewTable)(tblMultipleItemMainRegion)).ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewTableRow trMultipleItemMainRegionRow = this.InitializeMultipleItemMainRegionMultipleItemMainRegionRowElement(tblMultipleItemMainRegion, item, rowIdxMultipleNodes);
            ((MVCViewTable)(tblMultipleItemMainRegion)).ChildElements.Add(trMultipleItemMainRegionRow);
            return tblMultipleItemMainRegion;
        }
        
        /// <summary>
        /// Initializes MultipleItemMainRegion:Row MVCViewTableRow element.
        /// </summary>
        public virtual MVCViewTableRow InitializeMultipleItemMainRegionMultipleItemMainRegionRowElement(MVCViewElement parent, CategorizationItemModelValueNode item, int rowIdxMultipleNodes) {
            MVCViewTableRow trMultipleItemMainRegionRow = new MVCViewTableRow(null) {
                    Controller=this,
                    Id=string.Format("tblMultipleItemMainRegion_{0}_trMultipleItemMainRegionRow", rowIdxMultipleNodes),
                    ParentElement=parent
                } ;
            trMultipleItemMainRegionRow.Cells = new MVCViewTableCellCollection();
            // Cells are added in the order label, field, validation, all with the same item and
            // row index, which fixes their column order and keeps their ids aligned.
            MVCViewTableCell tdMultipleItemMainRegionCell1 = this.InitializeMultipleItemMainRegionMultipleItemMainRegionRowMultipleItemMainRegionCell1Element(trMultipleItemMainRegionRow, item, rowIdxMultipleNodes);
            trMultipleItemMainRegionRow.Cells.Add(tdMultipleItemMainRegionCell1);
            MVCViewTableCell tdMultipleItemMainRegionCell2 = this.InitializeMultipleItemMainRegionMultipleItemMainRegionRowMultipleItemMainRegionCell2Element(trMultipleItemMainRegionRow, item, rowIdxMultipleNodes);
            trMultipleItemMainRegionRow.Cells.Add(tdMultipleItemMainRegionCell2);
            MVCViewTableCell tdMultipleItemMainRegionCell3 = this.InitializeMultipleItemMainRegionMultipleItemMainRegionRowMultipleItemMainRegionCell3Element(trMultipleItemMainRegionRow, item, rowIdxMultipleNodes);
            trMultipleItemMainRegionRow.Cells.Add(tdMultipleItemMainRegionCell3);
            return trMultipleItemMainRegionRow;
        }
        
        /// <summary>
        /// Initializes MultipleItemMainRegion:Row:MultipleItemMainRegionCell1 MVCViewTableCell element.
        /// </summary>
        public virtual MVCViewTableCell InitializeMultipleItemMainRegionMultipleItemMainRegionRowMultipleItemMainRegionCell1Element(MVCViewElement parent, CategorizationItemModelValueNode item, int rowIdxMultipleNodes) {
            // The label cell uses the CSS classes Label and VerticalAlignTop and holds the item
            // label built by InitializeMultipleItemLabelAdditionalInformationElement.
            MVCViewTableCell tdMultipleItemMainRegionCell1 = new MVCViewTableCell(null) {
                    Controller=this,
                    Id=string.Format("tblMultipleItemMainRegion_{0}_trMultipleItemMainRegionRow_tdMultipleItemMainRegionCell1", rowIdxMultipleNodes),
                    CssClass="Label VerticalAlignTop",
                    ParentElement=parent
                } ;
            ((MVCViewTableCell)(tdMultipleItemMainRegionCell1)).ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewLabel lblMultipleItemLabel = this.InitializeMultipleItemLabelAdditionalInformationElement(tdMultipleItemMainRegionCell1, item, rowIdxMultipleNodes);
            ((MVCViewTableCell)(tdMultipleItemMainRegionCell1)).ChildElements.Add(lblMultipleItemLabel);
            return tdMultipleItemMainRegionCell1;
        }
        
        /// <summary>
        /// Initializes MultipleItemLabelAdditionalInformation MVCViewLabel element.
        /// </summary>
        public virtual MVCViewLabel InitializeMultipleItemLabelAdditionalInformationElement(MVCViewElement parent, CategorizationItemModelValueNode item, int rowIdxMultipleNodes) {
            MVCViewLabel lblMultipleItemLabel = new MVCViewLabel(null) {
                    Controller=this,
                    Id=string.Format("lblMultipleItemLabelAdditionalInformation_{0}", rowIdxMultipleNodes),
                    ParentElement=parent
                } ;
            // Text is the item's ItemLabel wrapper only when both the item and its label have a
            // value. Otherwise it is null and the format check below does not match.
            lblMultipleItemLabel.Text = ((item.HasValue 
                        && item.Value.ItemLabel.HasValue)
                        ? item.Value.ItemLabel
                        : null);
            // For a format wrapper, each argument becomes an object with an empty key and its
            // value, or an empty string when it is unset. The list is serialized into
            // data-sentencevalues, so three arguments always give three objects in argument order.
            if ((lblMultipleItemLabel.Text is StringFormatValueWrapper)) {
                List<object> lblMultipleItemLabelData = new List<object>();
                StringFormatValueWrapper formatArguments = ((StringFormatValueWrapper)(lblMultipleItemLabel.Text));
                foreach (IValueWrapper<string> arg in formatArguments.Values) {
                    lblMultipleItemLabelData.Add(new	{
                                k = string.Empty,
                                v = (arg.HasValue ? arg.Value : string.Empty)
                            });
                }
                lblMultipleItemLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(lblMultipleItemLabelData);
            }
            return lblMultipleItemLabel;
        }
        
        /// <summary>
        /// Initializes MultipleItemMainRegion:Row:MultipleItemMainRegionCell2 MVCViewTableCell element.
        /// </summary>
        public virtual MVCViewTableCell InitializeMultipleItemMainRegionMultipleItemMainRegionRowMultipleItemMainRegionCell2Element(MVCViewElement parent, CategorizationItemModelValueNode item, int rowIdxMultipleNodes) {
            // The field cell uses the Field CSS class and holds only the region div for this row.
            MVCViewTableCell tdMultipleItemMainRegionCell2 = new MVCViewTableCell(null) {
                    Controller=this,
                    Id=string.Format("tblMultipleItemMainRegion_{0}_trMultipleItemMainRegionRow_tdMultipleItemMainRegionCell2", rowIdxMultipleNodes),
                    CssClass="Field",
                    ParentElement=parent
                } ;
            ((MVCViewTableCell)(tdMultipleItemMainRegionCell2)).ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewDiv divMultipleItemRegionMultipleNode = this.InitializeMultipleItemRegionElement(tdMultipleItemMainRegionCell2, item, rowIdxMultipleNodes);
            ((MVCViewTableCell)(tdMultipleItemMainRegionCell2)).ChildElements.Add(divMultipleItemRegionMultipleNode);
            return tdMultipleItemMainRegionCell2;
        }
        
        /// <summary>
        /// Initializes MultipleItemRegion MVCViewDiv element.
        /// </summary>
        public virtual MVCViewDiv InitializeMultipleItemRegionElement(MVCViewElement parent, CategorizationItemModelValueNode item, int rowIdxMultipleNodes) {
            // The div is returned with no children and with an id such as divMultipleItemRegion_0,
            // so the field cell renders an empty container unless a subclass overrides this
            // method.
            MVCViewDiv divMultipleItemRegion = new MVCViewDiv(null) {
                    Controller=this,
                    Id=string.Format("divMultipleItemRegion_{0}", rowIdxMultipleNodes),
                    ParentElement=parent
                } ;
            return divMultipleItemRegion;
        }
        
        /// <summary>
        /// Initializes MultipleItemMainRegion:Row:MultipleItemMainRegionCell3 MVCViewTableCell element.
        /// </summary>
        public virtual MVCViewTableCell InitializeMultipleItemMainRegionMultipleItemMainRegionRowMultipleItemMainRegionCell3Element(MVCViewElement parent, CategorizationItemModelValueNode item, int rowIdxMultipleNodes) {
            // The validation cell has the Validation CSS class and no child collection, so it is
            // returned empty.
            MVCViewTableCell tdMultipleItemMainRegionCell3 = new MVCViewTableCell(null) {
                    Controller=this,
                    Id=string.Format("tblMultipleItemMainRegion_{0}_trMultipleItemMainRegionRow_tdMultipleItemMainRegionCell3", rowIdxMultipleNodes),
                    CssClass="Validation",
                    ParentElement=parent
                } ;
            return tdMultipleItemMainRegionCell3;
        }

        /// <summary>
        /// Initializes InitScript MVCViewScript element.
        /// </summary>
        public virtual void InitializeInitScriptElement() {
            // The script is visible when SaveCategoryBuyerDossier or MustFillFromDatabase is both
            // set and true. With SaveCategoryBuyerDossier true it shows whatever the other flag
            // holds, and with both unset or false it is hidden. Its text calls fChangeCat on
            // document ready inside a try/catch, so an error such as the function being undefined
            // is swallowed in the browser.
            if ((this._scrInitScript == null)) {
                this._scrInitScript =  new MVCViewScript(null) {
                        Controller=this,
                        Id="scrInitScript",
                        IsVisible=new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<Nullable<bool>>(()=>((this.Model.SaveCategoryBuyerDossier.HasValue 
                                    && this.Model.SaveCategoryBuyerDossier.Value.Value) || (this.Model.MustFillFromDatabase.HasValue 
                                    && this.Model.MustFillFromDatabase.Value.Value))),
                        ParentElement=this._divRenderElementWithoutFieldset,
                        Text=new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"$(document).ready(function(){try{fChangeCat()}catch(error){};}); ")
                    } ;
            }
        }
        
        /// <summary>
        /// The base elements are initialized first, then the form tree, then the
        /// OnAfterInitializeElements hook. Code in that hook can therefore rely on every element
        /// field built here being assigned.
        /// </summary>
        public override void InitializeElements() {
            base.InitializeElements();
            this.InitializeMainFormElement();
            this.OnAfterInitializeElements();
        }
        
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element) {
            IValueWrapper<string> value = null;
            if ((this.Model.CurrentPerspective == CategorizationEditPerspectiveEnum.Create)) {
            }
            if ((this.Model.CurrentPerspective == CategorizationEditPerspectiveEnum.Update)) {
            }
            if ((this.Model.CurrentPerspective == CategorizationEditPerspectiveEnum.View)) {
            }
            return value;
        }
        
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key) {
            IValueWrapper<string> helpText = null;
            if ((this.Model.CurrentPerspective == CategorizationEditPerspectiveEnum.Create)) {
            }
            if ((this.Model.CurrentPerspective == CategorizationEditPerspectiveEnum.Update)) {
            }
            if ((this.Model.CurrentPerspective == CategorizationEditPerspectiveEnum.View)) {
            }
            return helpText;
        }
        
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key) {
            IValueWrapper<string> toolTip = null;
            if ((this.Model.CurrentPerspective == CategorizationEditPerspectiveEnum.Create)) {
            }
            if ((this.Model.CurrentPerspective == CategorizationEditPerspectiveEnum.Update)) {
            }
            if ((this.Model.CurrentPerspective == CategorizationEditPerspectiveEnum.View)) {
            }
            return toolTip;
        }
        
        /// <summary>
        /// Only the element fields are reset here. The next InitializeElements call builds a new
        /// tree, and InitializeMainFormElement then replaces the ViewData entry with the new form.
        /// </summary>
        protected virtual void CleanElements() {
            this._frmMainForm = null;
            this._frmMainFormDivContainer = null;
            this._fdsRenderElement = null;
            this._divRenderElementWithoutFieldset = null;
            this._tblSimpleTable = null;
            this._tblComplexTable = null;
            this._tblComplexTableRptComplexNodes = null;
            this._tblMultipleTable = null;
            this._tblMultipleTableRptMultipleNodes = null;
            this._scrInitScript = null;
        }
        
        /// <summary>
        /// Defaults are written only where the model still has no value, so values set earlier are
        /// kept. Create, Update and View call this after binding arguments. An unset
        /// CategorySelectionRule becomes 1, and an unset LoadAsyncCategoryDescriptionFromCache
        /// becomes the default of its contract type.
        /// </summary>
        protected override void SetModelDefaultValues() {
            if ((this.Model.CategorySelectionRule.HasValue == false)) {
                this.Model.CategorySelectionRule.Value = 1;
            }
            if ((this.Model.LoadAsyncCategoryDescriptionFromCache.HasValue == false)) {
                this.Model.LoadAsyncCategoryDescriptionFromCache.Value = default(AlneDex.CommonBusiness.Services.Contracts.Categories.LoadCategoriesAsyncStateDataContract);
            }
        }
        
        /// <summary>
        /// FoundCategories is replaced unconditionally with a new node whose child nodes are
        /// initialized. FillModel merges into this node only when the response carries at least one
        /// found category, so an empty or missing list leaves this empty node in place.
        /// </summary>
        protected override void InitializeModelAttributes() {
            this.Model.FoundCategories.Value = new	NodeBase<KeyValuePairModelValueNode>();
            this.Model.FoundCategories.Value.InitializeChildNodes();
        }
        
        /// <summary>
        /// Fills the Model with Form MVCView form data.
        /// </summary>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData) {
        }
        
        /// <summary>
        /// Updates ReferenceDataVersionNorm from MainForm.
        /// </summary>
        private void MainFormUpdateReferenceDataVersionNorm() {
        }
        
        /// <summary>
        /// Updates ExtensibleAttributes from MainForm.
        /// </summary>
        private void MainFormExtensibleAttributesUpdate() {
        }

        /// <summary>
        /// Creates the Controller Model.
        /// </summary>
        /// <returns>New Controller Model</returns>
        protected override CategorizationEditModel CreateModel() {
            // The model is created from the two private fields, init action first and perspective
            // second, matching the order the actions use when they build the model directly.
            return new CategorizationEditModel(_currentInitAction, _currentPerspective);
        }

        /// <summary>
        /// Create action handler.
        /// </summary>
        /// <returns>Instance of an ActionResult</returns>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult Create(string uniqueName) {
            // uniqueName is stored first so that ProcessCreateBoundArguments and, later in the
            // same request, FillInitModelRequestMessage can both read it.
            _createUniqueName = uniqueName;
            // With model storage enabled, a fresh model is built for the Create init action and
            // prepared in a fixed order. Attributes are reset, arguments bound, defaults filled
            // where still unset, and then the context URL is updated. Without model storage none
            // of this runs and the existing Model is used.
            if (this.ModelStorageEnabled) {
                this.BeforeModelInstanciation();
                // With _currentPerspective null, the model gets the perspective
                // (CategorizationEditPerspectiveEnum)1. With a value, that value is cast to int
                // and back, so it passes through unchanged.
                this.Model = new CategorizationEditModel(CategorizationEditInitActionEnum.Create, ((CategorizationEditPerspectiveEnum)((_currentPerspective.HasValue ? ((int)(_currentPerspective.Value)) : 1))));
                this.AfterModelInstanciation();
                this.InitializeModelAttributes();
                this.ProcessCreateBoundArguments();
                SetModelDefaultValues();
                this.UpdateCurrentContextUrl();
            }
            // res starts as an EmptyResult. That is what an Ajax request receives when the credit
            // check or the before-action hook fails, while a non-Ajax request gets the full view
            // with the failure message.
            ActionResult res = new EmptyResult();
            // Credits are checked before the before-action hook. The Internal body runs only when
            // both pass, the after-action hook always follows it, and the view action is credited
            // only when IsActionSuccesful reports success.
            if (this.HasCreditsToPerformAction("CategorizationEdit.Create")) {
                if (this.ExecuteBeforeActionMetaAction("Create")) {
                    res = this.CreateInternal();
                    this.ExecuteAfterActionMetaAction("Create");
                    if (this.IsActionSuccesful()) {
                        MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode+".CategorizationEdit.Create", "CategorizationEdit", "CommonBusiness");
                    }
                }
                else {
                    // The failure message is added for every request. Only non-Ajax requests build
                    // the element tree and render the view to show it, and they do so without
                    // calling InitModel first.
                    this.AddExecuteBeforeActionFailedMessage("Create");
                    if ((!this.Request.IsAjaxRequest())) {
                        this.InitializeElements();
                        res = this.View(ViewName, this.Model);
                    }
                }
            }
            else {
                this.AddCreditsInsufficientMessage();
                if ((!this.Request.IsAjaxRequest())) {
                    this.InitializeElements();
                    res = this.View(ViewName, this.Model);
                }
            }
            return res;
        }
        
        /// <summary>
        /// Internal method that handles the controller action invocation.
        /// </summary>
        /// <returns>Instance of an ActionResult</returns>
        protected virtual ActionResult CreateInternal() {
            // InitModel runs before elements are built because the tree reads model values such as
            // Title and CurrentCat. If the request is being redirected, an EmptyResult is returned
            // and neither elements nor view are produced.
            this.InitModel();
            if (this.IsRequestBeingRedirected) {
                return new EmptyResult();
            }
            // When AvoidInitializingElements is set, the view is rendered without building the
            // element tree or the view actions here.
            if ((!this.AvoidInitializingElements)) {
                this.InitializeElements();
                this.InitializeViewActions();
            }
            // With a string and a model as arguments, View resolves to the framework's
            // View(string, object) overload, not to this controller's View(long?) action.
            return View(ViewName, this.Model);
        }

        /// <summary>
        /// Bounds the arguments for Create web method invocation.
        /// </summary>
        protected virtual void ProcessCreateBoundArguments() {
            // The bound unique name can be replaced later in the request. FillModel overwrites
            // CategorizationSystemUniqueName whenever the service response carries a non-null
            // name.
            this.Model.CategorizationSystemUniqueName.Value = this._createUniqueName;
        }
        
        /// <summary>
        /// Gets the hyper link for HTTP GET for the current action.
        /// </summary>
        /// <returns>A string with the hyper link</returns>
        protected virtual string GetCreateHyperLink() {
            // The link is a relative path without a leading slash. Perspective is always its first
            // query parameter.
            StringBuilder strBuildGetCreate = new StringBuilder();
            strBuildGetCreate.Append("Categories/CategorizationEdit/Create");
            strBuildGetCreate.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
            // isFirstParameter starts false, so UniqueName is joined with an ampersand after the
            // Perspective parameter. The result has the form
            // Categories/CategorizationEdit/Create?Perspective=p&UniqueName=n, and without a
            // unique name it ends after Perspective.
            bool isFirstParameter = false;
            if (this.Model.CategorizationSystemUniqueName.HasValue) {
                strBuildGetCreate.Append((isFirstParameter ? '?' : '&'));
                strBuildGetCreate.AppendFormat("UniqueName={0}", this.Model.CategorizationSystemUniqueName);
                isFirstParameter = false;
            }
            return strBuildGetCreate.ToString();
        }

        /// <summary>
        /// Update action handler.
        /// </summary>
        /// <returns>Instance of an ActionResult</returns>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult Update(long? catId) {
            // catId is stored for FillInitModelRequestMessage, which sends it as CategorizationId.
            // ProcessUpdateBoundArguments binds nothing, so the service request is the only place
            // this argument reaches.
            _updateCatId = catId;
            if (this.ModelStorageEnabled) {
                this.BeforeModelInstanciation();
                // With no current perspective, the Update model gets the perspective
                // (CategorizationEditPerspectiveEnum)2, and the init action is Update.
                this.Model = new CategorizationEditModel(CategorizationEditInitActionEnum.Update, ((CategorizationEditPerspectiveEnum)((_currentPerspective.HasValue ? ((int)(_currentPerspective.Value)) : 2))));
                this.AfterModelInstanciation();
                this.InitializeModelAttributes();
                this.ProcessUpdateBoundArguments();
                SetModelDefaultValues();
                this.UpdateCurrentContextUrl();
            }
            ActionResult res = new EmptyResult();
            // This follows the same credit, hook and success sequence as Create, with the credit
            // key ending in CategorizationEdit.Update.
            if (this.HasCreditsToPerformAction("CategorizationEdit.Update")) {
                if (this.ExecuteBeforeActionMetaAction("Update")) {
                    res = this.UpdateInternal();
                    this.ExecuteAfterActionMetaAction("Update");
                    if (this.IsActionSuccesful()) {
                        MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode+".CategorizationEdit.Update", "CategorizationEdit", "CommonBusiness");
                    }
                }
                else {
                    this.AddExecuteBeforeActionFailedMessage("Update");
                    if ((!this.Request.IsAjaxRequest())) {
                        this.InitializeElements();
                        res = this.View(ViewName, this.Model);
                    }
                }
            }
            else {
                this.AddCreditsInsufficientMessage();
                if ((!this.Request.IsAjaxRequest())) {
                    this.InitializeElements();
                    res = this.View(ViewName, this.Model);
                }
            }
            return res;
        }
        
        /// <summary>
        /// Internal method that handles the controller action invocation.
        /// </summary>
        /// <returns>Instance of an ActionResult</returns>
        protected virtual ActionResult UpdateInternal() {
            // The order is the same as in CreateInternal: model initialization, then the redirect
            // check, then optional element building, then the view.
            this.InitModel();
            if (this.IsRequestBeingRedirected) {
                return new EmptyResult();
            }
            if ((!this.AvoidInitializingElements)) {
                this.InitializeElements();
                this.InitializeViewActions();
            }
            return View(ViewName, this.Model);
        }

        /// <summary>
        /// Bounds the arguments for Update web method invocation.
        /// </summary>
        protected virtual void ProcessUpdateBoundArguments() {
        }
        
        /// <summary>
        /// Gets the hyper link for HTTP GET for the current action.
        /// </summary>
        /// <returns>A string with the hyper link</returns>
        protected virtual string GetUpdateHyperLink() {
            // The Update link carries only the Perspective parameter. The catId this action
            // received is not part of the link.
            StringBuilder strBuildGetUpdate = new StringBuilder();
            strBuildGetUpdate.Append("Categories/CategorizationEdit/Update");
            strBuildGetUpdate.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
            return strBuildGetUpdate.ToString();
        }

        /// <summary>
        /// View action handler.
        /// </summary>
        /// <returns>Instance of an ActionResult</returns>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult View(long? catId) {
            // The stored catId is sent as CategorizationId when the Model's InitAction is View.
            // Update and View each keep their own field, so each reads only the id its own action
            // stored.
            _viewCatId = catId;
            if (this.ModelStorageEnabled) {
                this.BeforeModelInstanciation();
                // With no current perspective, the View model gets the perspective
                // (CategorizationEditPerspectiveEnum)3, and the init action is View.
                this.Model = new CategorizationEditModel(CategorizationEditInitActionEnum.View, ((CategorizationEditPerspectiveEnum)((_currentPerspective.HasValue ? ((int)(_currentPerspective.Value)) : 3))));
                this.AfterModelInstanciation();
                this.InitializeModelAttributes();
                this.ProcessViewBoundArguments();
                SetModelDefaultValues();
                this.UpdateCurrentContextUrl();
            }
            ActionResult res = new EmptyResult();
            // This uses the same credit, hook and success sequence as the other actions, with the
            // credit key ending in CategorizationEdit.View.
            if (this.HasCreditsToPerformAction("CategorizationEdit.View")) {
                if (this.ExecuteBeforeActionMetaAction("View")) {
                    res = this.ViewInternal();
                    this.ExecuteAfterActionMetaAction("View");
                    if (this.IsActionSuccesful()) {
                        MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode+".CategorizationEdit.View", "CategorizationEdit", "CommonBusiness");
                    }
                }
                else {
                    this.AddExecuteBeforeActionFailedMessage("View");
                    if ((!this.Request.IsAjaxRequest())) {
                        this.InitializeElements();
                        res = this.View(ViewName, this.Model);
                    }
                }
            }
            else {
                this.AddCreditsInsufficientMessage();
                if ((!this.Request.IsAjaxRequest())) {
                    this.InitializeElements();
                    res = this.View(ViewName, this.Model);
                }
            }
            return res;
        }
        
        /// <summary>
        /// Internal method that handles the controller action invocation.
        /// </summary>
        /// <returns>Instance of an ActionResult</returns>
        protected virtual ActionResult ViewInternal() {
            // Model initialization precedes element building here too, so a redirect found after
            // InitModel returns an EmptyResult before any view work.
            this.InitModel();
            if (this.IsRequestBeingRedirected) {
                return new EmptyResult();
            }
            if ((!this.AvoidInitializingElements)) {
                this.InitializeElements();
                this.InitializeViewActions();
            }
            return View(ViewName, this.Model);
        }

        /// <summary>
        /// Bounds the arguments for View web method invocation.
        /// </summary>
        protected virtual void ProcessViewBoundArguments() {
        }
        
        /// <summary>
        /// Gets the hyper link for HTTP GET for the current action.
        /// </summary>
        /// <returns>A string with the hyper link</returns>
        protected virtual string GetViewHyperLink() {
            // The View link, like the Update link, holds only the path and the Perspective
            // parameter.
            StringBuilder strBuildGetView = new StringBuilder();
            strBuildGetView.Append("Categories/CategorizationEdit/View");
            strBuildGetView.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
            return strBuildGetView.ToString();
        }

        /// <summary>
        /// Returns an hyperlink to be used insted of dump URL on export xml helper method calls on xs2syntax.
        /// </summary>
        /// <returns>An hyperlink for the current action.</returns>
        protected override string GetHyperLink() {
            // The link is chosen from Model.InitAction: Create, Update or View each use their own
            // builder. The method returns null when there is no model or when InitAction is none
            // of those three.
            string actionHyperLink = null;
            if ((this.Model != null)) {
                if ((this.Model.InitAction == CategorizationEditInitActionEnum.Create)) {
                    actionHyperLink = this.GetCreateHyperLink();
                }
                else {
                    if ((this.Model.InitAction == CategorizationEditInitActionEnum.Update)) {
                        actionHyperLink = this.GetUpdateHyperLink();
                    }
                    else {
                        if ((this.Model.InitAction == CategorizationEditInitActionEnum.View)) {
                            actionHyperLink = this.GetViewHyperLink();
                        }
                    }
                }
            }
            return actionHyperLink;
        }
        
        /// <summary>
        /// Each of the four perspectives maps to its own page id. With no model, the Default
        /// perspective's id is returned. A model whose perspective matches none of the four yields
        /// null.
        /// </summary>
        protected override string GetPageId() {
            string pageId = null;
            if ((this.Model != null)) {
                if ((this.Model.CurrentPerspective == CategorizationEditPerspectiveEnum.Default)) {
                    pageId = "66000893";
                }
                else {
                    if ((this.Model.CurrentPerspective == CategorizationEditPerspectiveEnum.Create)) {
                        pageId = "66000909";
                    }
                    else {
                        if ((this.Model.CurrentPerspective == CategorizationEditPerspectiveEnum.Update)) {
                            pageId = "66000918";
                        }
                        else {
                            if ((this.Model.CurrentPerspective == CategorizationEditPerspectiveEnum.View)) {
                                pageId = "66000927";
                            }
                        }
                    }
                }
            }
            else {
                pageId = "66000893";
            }
            return pageId;
        }
        
        /// <summary>
        /// Each package id is the matching page id prefixed with categories and a dot. With no
        /// model this returns null, unlike GetPageId, which falls back to the Default id.
        /// </summary>
        protected override string GetPackageId() {
            string packageId = null;
            if ((this.Model != null)) {
                if ((this.Model.CurrentPerspective == CategorizationEditPerspectiveEnum.Default)) {
                    packageId = "categories.66000893";
                }
                else {
                    if ((this.Model.CurrentPerspective == CategorizationEditPerspectiveEnum.Create)) {
                        packageId = "categories.66000909";
                    }
                    else {
                        if ((this.Model.CurrentPerspective == CategorizationEditPerspectiveEnum.Update)) {
                            packageId = "categories.66000918";
                        }
                        else {
                            if ((this.Model.CurrentPerspective == CategorizationEditPerspectiveEnum.View)) {
                                packageId = "categories.66000927";
                            }
                        }
                    }
                }
            }
            return packageId;
        }

        /// <summary>
        /// RefreshGrid action handler.
        /// </summary>
        /// <returns>Instance of an ActionResult</returns>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult RefreshGrid() {
            // RefreshGrid takes no arguments and skips the model storage block entirely, so it
            // works on the Model already present on the controller.
            ActionResult res = new EmptyResult();
            if (this.HasCreditsToPerformAction("CategorizationEdit.RefreshGrid")) {
                if (this.ExecuteBeforeActionMetaAction("RefreshGrid")) {
                    res = this.RefreshGridInternal();
                    this.ExecuteAfterActionMetaAction("RefreshGrid");
                    if (this.IsActionSuccesful()) {
                        MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode+".CategorizationEdit.RefreshGrid", "CategorizationEdit", "CommonBusiness");
                    }
                }
                else {
                    this.AddExecuteBeforeActionFailedMessage("RefreshGrid");
                    if ((!this.Request.IsAjaxRequest())) {
                        this.InitializeElements();
                        res = this.View(ViewName, this.Model);
                    }
                }
            }
            else {
                this.AddCreditsInsufficientMessage();
                if ((!this.Request.IsAjaxRequest())) {
                    this.InitializeElements();
                    res = this.View(ViewName, this.Model);
                }
            }
            return res;
        }
        
        /// <summary>
        /// Internal method that handles the controller action invocation.
        /// </summary>
        /// <returns>Instance of an ActionResult</returns>
        protected virtual ActionResult RefreshGridInternal() {
            // No InitModel call is made here, so no service request happens. The current model is
            // rendered again after the element tree and view actions are built.
            this.InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, this.Model);
        }

        /// <summary>
        /// OnCategorySelected action handler.
        /// </summary>
        /// <returns>Instance of an ActionResult</returns>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult OnCategorySelected(string popupModelKey) {
            // The key is stored before the model storage block. Only binding and the context URL
            // update run there, with no new model, so the existing model is kept.
            _onCategorySelectedPopupModelKey = popupModelKey;
            if (this.ModelStorageEnabled) {
                this.ProcessOnCategorySelectedBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            ActionResult res = new EmptyResult();
            if (this.HasCreditsToPerformAction("CategorizationEdit.OnCategorySelected")) {
                if (this.ExecuteBeforeActionMetaAction("OnCategorySelected")) {
                    res = this.OnCategorySelectedInternal();
                    this.ExecuteAfterActionMetaAction("OnCategorySelected");
                    if (this.IsActionSuccesful()) {
                        MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode+".CategorizationEdit.OnCategorySelected", "CategorizationEdit", "CommonBusiness");
                    }
                }
                else {
                    this.AddExecuteBeforeActionFailedMessage("OnCategorySelected");
                    if ((!this.Request.IsAjaxRequest())) {
                        this.InitializeElements();
                        res = this.View(ViewName, this.Model);
                    }
                }
            }
            else {
                this.AddCreditsInsufficientMessage();
                if ((!this.Request.IsAjaxRequest())) {
                    this.InitializeElements();
                    res = this.View(ViewName, this.Model);
                }
            }
            return res;
        }
        
        /// <summary>
        /// Internal method that handles the controller action invocation.
        /// </summary>
        /// <returns>Instance of an ActionResult</returns>
        protected virtual ActionResult OnCategorySelectedInternal() {
            // The view is rebuilt from the current model without a service call. Any model change
            // must come from ProcessOnCategorySelectedBoundArguments or the before-action hook.
            this.InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, this.Model);
        }

        /// <summary>
        /// Binds the arguments for OnCategorySelected web method invocation.
        /// </summary>
        protected virtual void ProcessOnCategorySelectedBoundArguments() {
        }

        /// <summary>
        /// SelectUselectItem action handler.
        /// </summary>
        /// <returns>Instance of an ActionResult</returns>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult SelectUselectItem(long? itemId, bool? value) {
            // Both arguments are stored before binding. ProcessSelectUselectItemBoundArguments
            // binds neither into the model, so they reach overrides through the two public
            // properties.
            _selectUselectItemItemId = itemId;
            _selectUselectItemValue = value;
            if (this.ModelStorageEnabled) {
                this.ProcessSelectUselectItemBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            ActionResult res = new EmptyResult();
            if (this.HasCreditsToPerformAction("CategorizationEdit.SelectUselectItem")) {
                if (this.ExecuteBeforeActionMetaAction("SelectUselectItem")) {
                    res = this.SelectUselectItemInternal();
                    this.ExecuteAfterActionMetaAction("SelectUselectItem");
                    if (this.IsActionSuccesful()) {
                        MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode+".CategorizationEdit.SelectUselectItem", "CategorizationEdit", "CommonBusiness");
                    }
                }
                else {
                    this.AddExecuteBeforeActionFailedMessage("SelectUselectItem");
                    if ((!this.Request.IsAjaxRequest())) {
                        this.InitializeElements();
                        res = this.View(ViewName, this.Model);
                    }
                }
            }
            else {
                this.AddCreditsInsufficientMessage();
                if ((!this.Request.IsAjaxRequest())) {
                    this.InitializeElements();
                    res = this.View(ViewName, this.Model);
                }
            }
            return res;
        }
        
        /// <summary>
        /// Internal method that handles the controller action invocation.
        /// </summary>
        /// <returns>Instance of an ActionResult</returns>
        protected virtual ActionResult SelectUselectItemInternal() {
            // This rebuilds the element tree and view actions over the current model. No model
            // initialization or service call takes place.
            this.InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, this.Model);
        }

        /// <summary>
        /// Binds the arguments for SelectUselectItem web method invocation.
        /// </summary>
        protected virtual void ProcessSelectUselectItemBoundArguments() {
        }

        /// <summary>
        /// RemoveSelected action handler.
        /// </summary>
        /// <returns>Instance of an ActionResult</returns>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult RemoveSelected(int? selectedIndex, long? parentItemId, bool? parentItemIsRoot, string configIdentifier) {
            // All four arguments are stored before binding. Only selectedIndex reaches the model,
            // through ProcessRemoveSelectedBoundArguments.
            _removeSelectedSelectedIndex = selectedIndex;
            _removeSelectedParentItemId = parentItemId;
            _removeSelectedParentItemIsRoot = parentItemIsRoot;
            _removeSelectedConfigIdentifier = configIdentifier;
            if (this.ModelStorageEnabled) {
                this.ProcessRemoveSelectedBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            ActionResult res = new EmptyResult();
            if (this.HasCreditsToPerformAction("CategorizationEdit.RemoveSelected")) {
                if (this.ExecuteBeforeActionMetaAction("RemoveSelected")) {
                    res = this.RemoveSelectedInternal();
                    this.ExecuteAfterActionMetaAction("RemoveSelected");
                    if (this.IsActionSuccesful()) {
                        MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode+".CategorizationEdit.RemoveSelected", "CategorizationEdit", "CommonBusiness");
                    }
                }
                else {
                    this.AddExecuteBeforeActionFailedMessage("RemoveSelected");
                    if ((!this.Request.IsAjaxRequest())) {
                        this.InitializeElements();
                        res = this.View(ViewName, this.Model);
                    }
                }
            }
            else {
                this.AddCreditsInsufficientMessage();
                if ((!this.Request.IsAjaxRequest())) {
                    this.InitializeElements();
                    res = this.View(ViewName, this.Model);
                }
            }
            return res;
        }
        
        /// <summary>
        /// Internal method that handles the controller action invocation.
        /// </summary>
        /// <returns>Instance of an ActionResult</returns>
        protected virtual ActionResult RemoveSelectedInternal() {
            // This renders the current model again with freshly built elements and no service
            // call.
            this.InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, this.Model);
        }

        /// <summary>
        /// Binds the arguments for RemoveSelected web method invocation.
        /// </summary>
        protected virtual void ProcessRemoveSelectedBoundArguments() {
            // SelectedIndex is assigned even when the argument is null, so a request without
            // selectedIndex clears the model's value.
            this.Model.SelectedIndex.Value = _removeSelectedSelectedIndex;
        }

        /// <summary>
        /// GetCategories action handler.
        /// </summary>
        /// <returns>Instance of an ActionResult</returns>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult GetCategories(string inputText, string mkey, string categRefDataTypeCode, string categorizationIdentifier, int? categorizationRule, int? categorizationCatalogVersion) {
            // All six arguments are stored before binding. ProcessGetCategoriesBoundArguments
            // binds none of them, so they stay available only through the public properties.
            _getCategoriesinputText = inputText;
            _getCategoriesmkey = mkey;
            _getCategoriescategRefDataTypeCode = categRefDataTypeCode;
            _getCategoriescategorizationIdentifier = categorizationIdentifier;
            _getCategoriescategorizationRule = categorizationRule;
            _getCategoriesCategorizationCatalogVersion = categorizationCatalogVersion;
            if (this.ModelStorageEnabled) {
                this.ProcessGetCategoriesBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            ActionResult res = new EmptyResult();
            if (this.HasCreditsToPerformAction("CategorizationEdit.GetCategories")) {
                if (this.ExecuteBeforeActionMetaAction("GetCategories")) {
                    res = this.GetCategoriesInternal();
                    this.ExecuteAfterActionMetaAction("GetCategories");
                    if (this.IsActionSuccesful()) {
                        MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode+".CategorizationEdit.GetCategories", "CategorizationEdit", "CommonBusiness");
                    }
                }
                else {
                    this.AddExecuteBeforeActionFailedMessage("GetCategories");
                    if ((!this.Request.IsAjaxRequest())) {
                        this.InitializeElements();
                        res = this.View(ViewName, this.Model);
                    }
                }
            }
            else {
                this.AddCreditsInsufficientMessage();
                if ((!this.Request.IsAjaxRequest())) {
                    this.InitializeElements();
                    res = this.View(ViewName, this.Model);
                }
            }
            return res;
        }
        
        /// <summary>
        /// Internal method that handles the controller action invocation.
        /// </summary>
        /// <returns>Instance of an ActionResult</returns>
        protected virtual ActionResult GetCategoriesInternal() {
            // This renders the current model with a rebuilt element tree. No service request is
            // made from this body.
            this.InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, this.Model);
        }

        /// <summary>
        /// Binds the arguments for GetCategories web method invocation.
        /// </summary>
        protected virtual void ProcessGetCategoriesBoundArguments() {
        }

        /// <summary>
        /// DeleteTag action handler.
        /// </summary>
        /// <returns>Instance of an ActionResult</returns>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult DeleteTag(long? selected, long? parentValue) {
            // Both arguments are stored before binding. ProcessDeleteTagBoundArguments copies
            // neither into the model.
            _deleteTagSelected = selected;
            _deleteTagParentValue = parentValue;
            if (this.ModelStorageEnabled) {
                this.ProcessDeleteTagBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            ActionResult res = new EmptyResult();
            if (this.HasCreditsToPerformAction("CategorizationEdit.DeleteTag")) {
                if (this.ExecuteBeforeActionMetaAction("DeleteTag")) {
                    res = this.DeleteTagInternal();
                    this.ExecuteAfterActionMetaAction("DeleteTag");
                    if (this.IsActionSuccesful()) {
                        MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode+".CategorizationEdit.DeleteTag", "CategorizationEdit", "CommonBusiness");
                    }
                }
                else {
                    this.AddExecuteBeforeActionFailedMessage("DeleteTag");
                    if ((!this.Request.IsAjaxRequest())) {
                        this.InitializeElements();
                        res = this.View(ViewName, this.Model);
                    }
                }
            }
            else {
                this.AddCreditsInsufficientMessage();
                if ((!this.Request.IsAjaxRequest())) {
                    this.InitializeElements();
                    res = this.View(ViewName, this.Model);
                }
            }
            return res;
        }
        
        /// <summary>
        /// Internal method that handles the controller action invocation.
        /// </summary>
        /// <returns>Instance of an ActionResult</returns>
        protected virtual ActionResult DeleteTagInternal() {
            // This rebuilds the element tree and view actions over the current model and renders
            // the view.
            this.InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, this.Model);
        }

        /// <summary>
        /// Binds the arguments for DeleteTag web method invocation.
        /// </summary>
        protected virtual void ProcessDeleteTagBoundArguments() {
        }

        /// <summary>
        /// ResultListGoToPage action handler.
        /// </summary>
        /// <returns>Instance of an ActionResult</returns>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult ResultListGoToPage(int? startIndex, int? endIndex, int? pageNumber) {
            // The three paging arguments are stored and then copied into the model by
            // ProcessResultListGoToPageBoundArguments when model storage is enabled.
            _resultListGoToPageStartIndex = startIndex;
            _resultListGoToPageEndIndex = endIndex;
            _resultListGoToPagePageNumber = pageNumber;
            if (this.ModelStorageEnabled) {
                this.ProcessResultListGoToPageBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            ActionResult res = new EmptyResult();
            if (this.HasCreditsToPerformAction("CategorizationEdit.ResultListGoToPage")) {
                if (this.ExecuteBeforeActionMetaAction("ResultListGoToPage")) {
                    res = this.ResultListGoToPageInternal();
                    this.ExecuteAfterActionMetaAction("ResultListGoToPage");
                    if (this.IsActionSuccesful()) {
                        MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode+".CategorizationEdit.ResultListGoToPage", "CategorizationEdit", "CommonBusiness");
                    }
                }
                else {
                    this.AddExecuteBeforeActionFailedMessage("ResultListGoToPage");
                    if ((!this.Request.IsAjaxRequest())) {
                        this.InitializeElements();
                        res = this.View(ViewName, this.Model);
                    }
                }
            }
            else {
                this.AddCreditsInsufficientMessage();
                if ((!this.Request.IsAjaxRequest())) {
                    this.InitializeElements();
                    res = this.View(ViewName, this.Model);
                }
            }
            return res;
        }
        
        /// <summary>
        /// Internal method that handles the controller action invocation.
        /// </summary>
        /// <returns>Instance of an ActionResult</returns>
        protected virtual ActionResult ResultListGoToPageInternal() {
            // The current model is rendered with the paging values just bound. No service call is
            // made, so any paging work must happen in the before-action hook or an override.
            this.InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, this.Model);
        }

        /// <summary>
        /// Binds the arguments for ResultListGoToPage web method invocation.
        /// </summary>
        protected virtual void ProcessResultListGoToPageBoundArguments() {
            // Each value is copied as given, null included. For startIndex 10, endIndex 19 and
            // pageNumber 2 the model holds those three numbers, and an omitted argument clears its
            // field.
            this.Model.StartIndex.Value = _resultListGoToPageStartIndex;
            this.Model.EndIndex.Value = _resultListGoToPageEndIndex;
            this.Model.PageNumber.Value = _resultListGoToPagePageNumber;
        }

        protected override void InitModelInternal() {
            // When AvoidCallingInitTransaction is set, no service call is made and the model keeps
            // the values it already had, including the page name.
            if ((this.AvoidCallingInitTransaction == false)) {
                AlneDex.CommonBusiness.Services.Contracts.Categories.InitCategorizationEditModelResponseMessage resp = null;
                // The using block disposes the client once the call returns. If the call throws,
                // the exception propagates and FillModel and the page name are skipped.
                using (AlneDex.CommonBusiness.Services.Contracts.Categories.CategoriesServiceClient serviceClient = new AlneDex.CommonBusiness.Services.Contracts.Categories.CategoriesServiceClient()) {
                    AlneDex.CommonBusiness.Services.Contracts.Categories.InitCategorizationEditModelRequestMessage req = new AlneDex.CommonBusiness.Services.Contracts.Categories.InitCategorizationEditModelRequestMessage(this.CurrentUserContext);
                    // The request starts from the current user context.
                    // FillInitModelRequestMessage then adds the action-specific argument based on
                    // Model.InitAction, which is why the model must exist before this call.
                    this.FillInitModelRequestMessage(req);
                    resp = serviceClient.InitCategorizationEditModel(req);
                }
                this.FillModel(resp);
                // The page name is read after FillModel, under the key CategorizationEdit for this
                // screen code.
                this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "CategorizationEdit"));
            }
        }

        /// <summary>
        /// Fills the model with init model response data.
        /// </summary>
        /// <param name="resp">The init model response instance.</param>
        protected virtual void FillModel(AlneDex.CommonBusiness.Services.Contracts.Categories.InitCategorizationEditModelResponseMessage resp) {
            // Every response field follows one pattern. It is copied only when present (non-null,
            // having a value, or a non-empty collection), and OriginalValue is then set to the
            // same value, so loaded fields start with equal value and original value.
            if ((resp.CurrentCat != null)) {
                // Transform receives the model's current value together with the response data, so
                // the adapter builds the new value from both rather than from the response alone.
                this.Model.CurrentCat.Value = AlneDex.CommonBusiness.Mvc.Categories.Models.CategoriesModelsAdapter.Transform(this.Model.CurrentCat.Value, resp.CurrentCat);
                this.Model.CurrentCat.OriginalValue = this.Model.CurrentCat.Value;
            }
            if ((resp.CategorizationSystemUniqueName != null)) {
                this.Model.CategorizationSystemUniqueName.Value = resp.CategorizationSystemUniqueName;
                this.Model.CategorizationSystemUniqueName.OriginalValue = this.Model.CategorizationSystemUniqueName.Value;
            }
            if ((resp.Title != null)) {
                this.Model.Title.Value = resp.Title;
                this.Model.Title.OriginalValue = this.Model.Title.Value;
            }
            if (resp.LoadAsyncCategoryDescriptionFromCache.HasValue) {
                this.Model.LoadAsyncCategoryDescriptionFromCache.Value = resp.LoadAsyncCategoryDescriptionFromCache;
                this.Model.LoadAsyncCategoryDescriptionFromCache.OriginalValue = this.Model.LoadAsyncCategoryDescriptionFromCache.Value;
            }
            // A FoundCategories list that is null or empty is skipped, which leaves the empty node
            // from InitializeModelAttributes. The same count check applies to the two collections
            // near the end.
            if (((resp.FoundCategories != null) 
                        && (resp.FoundCategories.Count > 0))) {
                this.Model.FoundCategories.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(this.Model.FoundCategories.Value, resp.FoundCategories);
                this.Model.FoundCategories.OriginalValue = this.Model.FoundCategories.Value;
            }
            if ((resp.ItemInEdition != null)) {
                this.Model.ItemInEdition.Value = AlneDex.CommonBusiness.Mvc.Categories.Models.CategoriesModelsAdapter.Transform(this.Model.ItemInEdition.Value, resp.ItemInEdition);
                this.Model.ItemInEdition.OriginalValue = this.Model.ItemInEdition.Value;
            }
            if (resp.ParentItemId.HasValue) {
                this.Model.ParentItemId.Value = resp.ParentItemId;
                this.Model.ParentItemId.OriginalValue = this.Model.ParentItemId.Value;
            }
            // A SelectedIndex present in the response overwrites the model. When it is absent,
            // whatever the model already held is kept.
            if (resp.SelectedIndex.HasValue) {
                this.Model.SelectedIndex.Value = resp.SelectedIndex;
                this.Model.SelectedIndex.OriginalValue = this.Model.SelectedIndex.Value;
            }
            if (resp.CategorySelectionRule.HasValue) {
                this.Model.CategorySelectionRule.Value = resp.CategorySelectionRule;
                this.Model.CategorySelectionRule.OriginalValue = this.Model.CategorySelectionRule.Value;
            }
            if ((resp.SelectedCategory != null)) {
                this.Model.SelectedCategory.Value = AlneDex.CommonBusiness.Mvc.Categories.Models.CategoriesModelsAdapter.Transform(this.Model.SelectedCategory.Value, resp.SelectedCategory);
                this.Model.SelectedCategory.OriginalValue = this.Model.SelectedCategory.Value;
            }
            if ((resp.AlertMainCategoryCodeChanged != null)) {
                this.Model.AlertMainCategoryCodeChanged.Value = resp.AlertMainCategoryCodeChanged;
                this.Model.AlertMainCategoryCodeChanged.OriginalValue = this.Model.AlertMainCategoryCodeChanged.Value;
            }
            if (resp.BuyerDossierId.HasValue) {
                this.Model.BuyerDossierId.Value = resp.BuyerDossierId;
                this.Model.BuyerDossierId.OriginalValue = this.Model.BuyerDossierId.Value;
            }
            if (resp.AnnualPurchasingPlanProcedureValidation.HasValue) {
                this.Model.AnnualPurchasingPlanProcedureValidation.Value = resp.AnnualPurchasingPlanProcedureValidation;
                this.Model.AnnualPurchasingPlanProcedureValidation.OriginalValue = this.Model.AnnualPurchasingPlanProcedureValidation.Value;
            }
            if (resp.PlanedAcquisitionCount.HasValue) {
                this.Model.PlanedAcquisitionCount.Value = resp.PlanedAcquisitionCount;
                this.Model.PlanedAcquisitionCount.OriginalValue = this.Model.PlanedAcquisitionCount.Value;
            }
            // SaveCategoryBuyerDossier and MustFillFromDatabase, copied here and just below, are
            // the two flags that decide whether the startup script is visible.
            if (resp.SaveCategoryBuyerDossier.HasValue) {
                this.Model.SaveCategoryBuyerDossier.Value = resp.SaveCategoryBuyerDossier;
                this.Model.SaveCategoryBuyerDossier.OriginalValue = this.Model.SaveCategoryBuyerDossier.Value;
            }
            if (resp.MustFillFromDatabase.HasValue) {
                this.Model.MustFillFromDatabase.Value = resp.MustFillFromDatabase;
                this.Model.MustFillFromDatabase.OriginalValue = this.Model.MustFillFromDatabase.Value;
            }
            // The paging values from the response overwrite the model only when present.
            // ResultListGoToPage sets the same three fields directly from request arguments
            // without a service call.
            if (resp.StartIndex.HasValue) {
                this.Model.StartIndex.Value = resp.StartIndex;
                this.Model.StartIndex.OriginalValue = this.Model.StartIndex.Value;
            }
            if (resp.EndIndex.HasValue) {
                this.Model.EndIndex.Value = resp.EndIndex;
                this.Model.EndIndex.OriginalValue = this.Model.EndIndex.Value;
            }
            if (resp.PageNumber.HasValue) {
                this.Model.PageNumber.Value = resp.PageNumber;
                this.Model.PageNumber.OriginalValue = this.Model.PageNumber.Value;
            }
            if (((resp.CategorizationItemsToAdd != null) 
                        && (resp.CategorizationItemsToAdd.Count > 0))) {
                this.Model.CategorizationItemsToAdd.Value = AlneDex.CommonBusiness.Mvc.Categories.Models.CategoriesModelsAdapter.Transform(this.Model.CategorizationItemsToAdd.Value, resp.CategorizationItemsToAdd);
                this.Model.CategorizationItemsToAdd.OriginalValue = this.Model.CategorizationItemsToAdd.Value;
            }
            if (((resp.CategorizationItemIdsToRemove != null) 
                        && (resp.CategorizationItemIdsToRemove.Count > 0))) {
                this.Model.CategorizationItemIdsToRemove.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(this.Model.CategorizationItemIdsToRemove.Value, resp.CategorizationItemIdsToRemove);
                this.Model.CategorizationItemIdsToRemove.OriginalValue = this.Model.CategorizationItemIdsToRemove.Value;
            }
            if (resp.CategorizationCatalogVersion.HasValue) {
                this.Model.CategorizationCatalogVersion.Value = resp.CategorizationCatalogVersion;
                this.Model.CategorizationCatalogVersion.OriginalValue = this.Model.CategorizationCatalogVersion.Value;
            }
            // The hook runs once every field has been copied, so an override sees the fully loaded
            // model.
            this.OnAfterFillModel();
        }
        
        /// <summary>
        /// Fills the request message with init model response data.
        /// </summary>
        /// <param name="req">The init model request message instance.</param>
        protected virtual void FillInitModelRequestMessage(AlneDex.CommonBusiness.Services.Contracts.Categories.InitCategorizationEditModelRequestMessage req) {
            // Exactly one branch can match. Create sends the stored unique name, while Update and
            // View send their own stored catId as CategorizationId. Each sets
            // ControllerInitActionName to its init action's name, and any other init action leaves
            // the request as constructed.
            if ((this.Model.InitAction == CategorizationEditInitActionEnum.Create)) {
                req.CategorizationSystemUniqueName = _createUniqueName;
                req.ControllerInitActionName = ((CategorizationEditInitActionEnum.Create).ToString());
            }
            if ((this.Model.InitAction == CategorizationEditInitActionEnum.Update)) {
                req.CategorizationId = _updateCatId;
                req.ControllerInitActionName = ((CategorizationEditInitActionEnum.Update).ToString());
            }
            if ((this.Model.InitAction == CategorizationEditInitActionEnum.View)) {
                req.CategorizationId = _viewCatId;
                req.ControllerInitActionName = ((CategorizationEditInitActionEnum.View).ToString());
            }
        }
    }
}
