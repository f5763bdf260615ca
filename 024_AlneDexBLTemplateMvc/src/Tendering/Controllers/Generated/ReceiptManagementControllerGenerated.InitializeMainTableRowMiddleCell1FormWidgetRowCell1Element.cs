/*
 * Builds the receipt search area of a page on first use: a table cell, the search widget inside
 * it, and the text boxes for the simple all-words search, the advanced all-words search and the
 * unique identifier. Each initializer checks its backing field for null, then creates and
 * configures the element and stores it in that field. Later calls find the field set and do
 * nothing. The cell initializer calls the widget initializer, which runs the field initializers
 * first and then wires their fields into the widget's simple, top and bottom sections. Each text
 * box binds to a node of Model.SearchCriteria.Value, gives that node an identifier and a label,
 * and is published in ViewData under its id.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    
    
    /// <summary>
    /// This is the Generated form of the ReceiptManagementController controller. Actually, the Controller 
    ///             class form (<see cref="ReceiptManagementController" />) extends this class to provide Controller 
    ///             actions. Consequently, use the ReceiptManagementController class, rather than this class.
    /// </summary>
    ///
    public abstract partial class ReceiptManagementControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ReceiptManagementModel> {

        /// <summary>
        /// This method initializes the tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1 composite element,
        ///             providing binding to the tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1 element on the view
        /// </summary>
        ///
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element() {
            // Create the tblMainTableTrRowMiddleCell1FormWidgetRowCell1 (tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1) composite
            //  element
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 == null)) {
                // Because of the null check above, only the first call builds the cell and later
                // calls leave the stored element alone. The constructor gets null here, where the
                // other elements in this file get a sentence code string.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleCell1FormWidgetRowCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                _tblMainTableTrRowMiddleCell1FormWidgetRowCell1.Controller = this;
                _tblMainTableTrRowMiddleCell1FormWidgetRowCell1.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1";
                _tblMainTableTrRowMiddleCell1FormWidgetRowCell1.CssClass = "SingleTD";
                // The parent is read from the row field as it is at this moment, so if the row has
                // not been initialized yet, null is stored as the parent. The row's initializer
                // therefore needs to run before this one.
                _tblMainTableTrRowMiddleCell1FormWidgetRowCell1.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow;
                // The cell is stored before its children are built because the search widget
                // initializer sets its ParentElement from this field. Assigning it after the child
                // initializer call would leave the widget's parent null.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = _tblMainTableTrRowMiddleCell1FormWidgetRowCell1;
                // Add child elements
                _tblMainTableTrRowMiddleCell1FormWidgetRowCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // This call fills the search widget field that the next line adds. If the widget
                // already exists, the call does nothing and the existing widget is added.
                this.InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
                _tblMainTableTrRowMiddleCell1FormWidgetRowCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget);
            }
        }

        /// <summary>
        /// This method initializes the srchSearchWidget composite element,
        ///             providing binding to the srchSearchWidget element on the view
        /// </summary>
        ///
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement() {
            // Create the mainTableRowMiddleCell1FormWidgetRowCell1SearchWidget (srchSearchWidget) composite element
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget == null)) {
                // HelpText and Title below share this one empty wrapper. Title is replaced later
                // in this method, so only HelpText keeps the empty value.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper _voidStringValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                // The constructor gets the bottom-section sentence code, the same string that is
                // later assigned to BottomSectionTitleSentenceCode.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewSearchWidget _mainTableRowMiddleCell1FormWidgetRowCell1SearchWidget = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewSearchWidget("BusinessLine.Tendering.ReceiptManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection");
                _mainTableRowMiddleCell1FormWidgetRowCell1SearchWidget.Controller = this;
                _mainTableRowMiddleCell1FormWidgetRowCell1SearchWidget.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget";
                // IsVisible is a delegate, so the check runs each time the value is read, not once
                // here. With CustomSearchMode true the widget is hidden; with false it shows. The
                // lambda captures this, so it always reads the current Model.
                _mainTableRowMiddleCell1FormWidgetRowCell1SearchWidget.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(() => {
                    return new System.Nullable<bool>(!this.Model.CustomSearchMode.Value.Value);
                });
                _mainTableRowMiddleCell1FormWidgetRowCell1SearchWidget.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1;
                _mainTableRowMiddleCell1FormWidgetRowCell1SearchWidget.HelpText = _voidStringValueWrapper;
                _mainTableRowMiddleCell1FormWidgetRowCell1SearchWidget.Title = _voidStringValueWrapper;
                // The widget is stored before the field initializers run and before it is wired,
                // so every later statement reaches it through the field.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = _mainTableRowMiddleCell1FormWidgetRowCell1SearchWidget;
                // These calls must come before the wiring below, because the wiring reads the
                // fields they fill; each field initializer shown in this file sets its field on
                // first call. The simple all-words box is initialized before the advanced one, and
                // both assign NodeId on the same model node, so after this pair the node carries
                // the advanced box's identifier.
                this.InitializeAllWords2SearchElement();
                this.InitializeAllWords2SearchAdvancedElement();
                this.InitializeUniqueIdentifierElement();
                this.InitializeDocumentTypeElement();
                this.InitializeDocumentReferenceElement();
                this.InitializeDocumentDescriptionElement();
                this.InitializeEventTypeElement();
                this.InitializeDateFromElement();
                this.InitializeDateToElement();
                this.InitializePPIElement();
                this.InitializeReceiptSideElement();
                this.InitializeGoButtonElement();
                this.InitializeSearchButtonElement();
                this.InitializeCollapseFieldsElement();
                this.InitializeAdvancedSearchElement();
                // The three sentence codes share the widget's path prefix and differ only by
                // suffix: none for the title, then BottomSection and TopSection for the two
                // sections. The split literals join into one constant string.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TitleSentenceCode = "BusinessLine.Tendering.ReceiptManagement.tblMainTable_trRowMiddle_tdCell1_tblFor" +
                    "m_trWidgetRow_tdCell1_srchSearchWidget";
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitleSentenceCode = "BusinessLine.Tendering.ReceiptManagement.tblMainTable_trRowMiddle_tdCell1_tblFor" +
                    "m_trWidgetRow_tdCell1_srchSearchWidgetBottomSection";
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionSentenceCode = "BusinessLine.Tendering.ReceiptManagement.tblMainTable_trRowMiddle_tdCell1_tblFor" +
                    "m_trWidgetRow_tdCell1_srchSearchWidgetTopSection";
                // This replaces the empty Title assigned earlier with fixed text.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Title = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Search for Receipts");
                // The simple search gets the plain all-words box and _btnGoButton. The advanced
                // controls get _btnSearchButton and the two links, each assigned to the property
                // with the matching name.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchField = this._txtAllWords2Search;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchButton = this._btnGoButton;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchToggleLink = this._lnkAdvancedSearch;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.CollapseFieldsLink = this._lnkCollapseFields;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchButton = this._btnSearchButton;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitle = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("And also have these fields:");
                // Fields are added in this order, so the collection runs from the unique
                // identifier box to the hidden receipt side field, and moving an Add changes a
                // field's position. The Add calls are not guarded, but the whole block runs only
                // when the widget field was null, so each field is added once.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._txtUniqueIdentifier);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._selDocumentType);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._txtDocumentReference);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._txtDocumentDescription);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._selEventType);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._dtmbDateFrom);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._dtmbDateTo);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._txtPPI);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(this._hdnReceiptSide);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionTitle = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Find items that have...");
                // The top section holds only the advanced all-words box. Both all-words boxes edit
                // the same model value, so the simple and advanced searches share one search text.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionFields.Add(this._txtAllWords2SearchAdvanced);
            }
        }

        /// <summary>
        /// This method initializes the txtAllWords2Search element,
        ///             providing binding to the txtAllWords2Search element on the view
        /// </summary>
        ///
        public virtual void InitializeAllWords2SearchElement() {
            // Create the txtAllWords2Search (txtAllWords2Search) element
            if ((this._txtAllWords2Search == null)) {
                // HelpText and Title both reference this single empty wrapper, and nothing in this
                // method replaces either of them.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper _voidStringValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                // The constructor takes a sentence code made of the page path and the element
                // name, and the label below is given the same code.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtAllWords2Search = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("BusinessLine.Tendering.ReceiptManagement.txtAllWords2Search");
                _txtAllWords2Search.Controller = this;
                _txtAllWords2Search.Id = "txtAllWords2Search";
                _txtAllWords2Search.Name = "txtAllWords2Search";
                // ValueNode is a lambda that re-reads the model each time it is called, while
                // Value below takes the node that exists now. If SearchCriteria.Value is later
                // replaced, only ValueNode follows the new object.
                _txtAllWords2Search.ValueNode = () => {
                    return this.Model.SearchCriteria.Value.AllWords2Search;
                };
                _txtAllWords2Search.HelpText = _voidStringValueWrapper;
                _txtAllWords2Search.Title = _voidStringValueWrapper;
                _txtAllWords2Search.Value = this.Model.SearchCriteria.Value.AllWords2Search;
                // This caps the box at 80 characters, the same limit as the advanced box bound to
                // the same value.
                _txtAllWords2Search.MaxLength = 80;
                this._txtAllWords2Search = _txtAllWords2Search;
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier _txtAllWords2SearchNodeId = null;
                // The identifier wraps the model node and is then set as that node's NodeId, which
                // links node and element name in both directions. That assignment replaces any
                // identifier set on the node earlier.
                _txtAllWords2SearchNodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.AllWords2Search);
                _txtAllWords2SearchNodeId.Name = "txtAllWords2Search";
                this.Model.SearchCriteria.Value.AllWords2Search.NodeId = _txtAllWords2SearchNodeId;
                // The label wrapper is created once and shared, because the label element below
                // takes this same instance as its Text.
                _txtAllWords2SearchNodeId.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("...all these words");
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _txtAllWords2SearchLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.ReceiptManagement.txtAllWords2Search");
                _txtAllWords2SearchLabel.Id = "AllWords2SearchLabel";
                _txtAllWords2SearchLabel.Controller = this;
                _txtAllWords2SearchLabel.Text = _txtAllWords2SearchNodeId.Label;
                this._txtAllWords2Search.AssociatedLabel = _txtAllWords2SearchLabel;
                // The element is registered in ViewData under the same string as its Id and Name,
                // so the view can find it by that key.
                this.ViewData["txtAllWords2Search"] = this._txtAllWords2Search;
                // This adds an Enter-key trigger aimed at the id that GetId returns for
                // btnGoButton. Only the simple box gets a trigger; the advanced and identifier
                // boxes have none.
                this._txtAllWords2Search.OnKeyPress.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementFormEnterKeyPressedTrigger(this.GetId("btnGoButton")));
            }
        }

        /// <summary>
        /// This method initializes the txtAllWords2SearchAdvanced element,
        ///             providing binding to the txtAllWords2SearchAdvanced element on the view
        /// </summary>
        ///
        public virtual void InitializeAllWords2SearchAdvancedElement() {
            // Create the txtAllWords2SearchAdvanced (txtAllWords2SearchAdvanced) element
            if ((this._txtAllWords2SearchAdvanced == null)) {
                // This follows the simple all-words box step by step, but with its own id, name,
                // label id and sentence code, and without the Enter-key trigger.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper _voidStringValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtAllWords2SearchAdvanced = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("BusinessLine.Tendering.ReceiptManagement.txtAllWords2SearchAdvanced");
                _txtAllWords2SearchAdvanced.Controller = this;
                _txtAllWords2SearchAdvanced.Id = "txtAllWords2SearchAdvanced";
                _txtAllWords2SearchAdvanced.Name = "txtAllWords2SearchAdvanced";
                // The box binds to the same AllWords2Search node as the simple box, so both boxes
                // show and edit one value.
                _txtAllWords2SearchAdvanced.ValueNode = () => {
                    return this.Model.SearchCriteria.Value.AllWords2Search;
                };
                _txtAllWords2SearchAdvanced.HelpText = _voidStringValueWrapper;
                _txtAllWords2SearchAdvanced.Title = _voidStringValueWrapper;
                _txtAllWords2SearchAdvanced.Value = this.Model.SearchCriteria.Value.AllWords2Search;
                _txtAllWords2SearchAdvanced.MaxLength = 80;
                this._txtAllWords2SearchAdvanced = _txtAllWords2SearchAdvanced;
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier _txtAllWords2SearchAdvancedNodeId = null;
                _txtAllWords2SearchAdvancedNodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.AllWords2Search);
                _txtAllWords2SearchAdvancedNodeId.Name = "txtAllWords2SearchAdvanced";
                // This overwrites the NodeId set by the simple box's initializer. In the widget's
                // call order this runs second, so the node ends up with the identifier named
                // txtAllWords2SearchAdvanced, while both labels read the same text.
                this.Model.SearchCriteria.Value.AllWords2Search.NodeId = _txtAllWords2SearchAdvancedNodeId;
                _txtAllWords2SearchAdvancedNodeId.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("...all these words");
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _txtAllWords2SearchAdvancedLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.ReceiptManagement.txtAllWords2SearchAdvanced");
                _txtAllWords2SearchAdvancedLabel.Id = "AllWords2SearchAdvancedLabel";
                _txtAllWords2SearchAdvancedLabel.Controller = this;
                _txtAllWords2SearchAdvancedLabel.Text = _txtAllWords2SearchAdvancedNodeId.Label;
                this._txtAllWords2SearchAdvanced.AssociatedLabel = _txtAllWords2SearchAdvancedLabel;
                // The box is stored in ViewData under txtAllWords2SearchAdvanced, which matches
                // its Id and Name.
                this.ViewData["txtAllWords2SearchAdvanced"] = this._txtAllWords2SearchAdvanced;
            }
        }

        /// <summary>
        /// This method initializes the txtUniqueIdentifier element,
        ///             providing binding to the txtUniqueIdentifier element on the view
        /// </summary>
        ///
        public virtual void InitializeUniqueIdentifierElement() {
            // Create the txtUniqueIdentifier (txtUniqueIdentifier) element
            if ((this._txtUniqueIdentifier == null)) {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper _voidStringValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                // This uses the same pattern as the all-words boxes, bound to UniqueIdentifier,
                // with a limit of 100 characters and the label Reference.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtUniqueIdentifier = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("BusinessLine.Tendering.ReceiptManagement.txtUniqueIdentifier");
                _txtUniqueIdentifier.Controller = this;
                _txtUniqueIdentifier.Id = "txtUniqueIdentifier";
                _txtUniqueIdentifier.Name = "txtUniqueIdentifier";
                // Like the other boxes, ValueNode reads the model again on each call, while Value
                // is fixed to the node present during initialization.
                _txtUniqueIdentifier.ValueNode = () => {
                    return this.Model.SearchCriteria.Value.UniqueIdentifier;
                };
                _txtUniqueIdentifier.HelpText = _voidStringValueWrapper;
                _txtUniqueIdentifier.Title = _voidStringValueWrapper;
                _txtUniqueIdentifier.Value = this.Model.SearchCriteria.Value.UniqueIdentifier;
                _txtUniqueIdentifier.MaxLength = 100;
                this._txtUniqueIdentifier = _txtUniqueIdentifier;
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier _txtUniqueIdentifierNodeId = null;
                _txtUniqueIdentifierNodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.UniqueIdentifier);
                _txtUniqueIdentifierNodeId.Name = "txtUniqueIdentifier";
                // Among the initializers in this file, only this one assigns NodeId on
                // UniqueIdentifier, so no other box overwrites it here.
                this.Model.SearchCriteria.Value.UniqueIdentifier.NodeId = _txtUniqueIdentifierNodeId;
                _txtUniqueIdentifierNodeId.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Reference");
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _txtUniqueIdentifierLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.ReceiptManagement.txtUniqueIdentifier");
                _txtUniqueIdentifierLabel.Id = "UniqueIdentifierLabel";
                _txtUniqueIdentifierLabel.Controller = this;
                _txtUniqueIdentifierLabel.Text = _txtUniqueIdentifierNodeId.Label;
                this._txtUniqueIdentifier.AssociatedLabel = _txtUniqueIdentifierLabel;
                // The box is stored under txtUniqueIdentifier. The widget adds this field to its
                // bottom section directly, as the first of those fields.
                this.ViewData["txtUniqueIdentifier"] = this._txtUniqueIdentifier;
            }
        }
    }
}
