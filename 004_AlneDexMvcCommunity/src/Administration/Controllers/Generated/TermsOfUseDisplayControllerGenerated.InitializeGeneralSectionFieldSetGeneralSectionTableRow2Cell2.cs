/*
 * Builds one slice of the view element tree for a terms-of-use display page: the field cell
 * holding a text box bound to the model's unique identifier, the empty validation cell beside it,
 * and a "Versions History" field set that nests a table, a row, a cell and a div hosting a grid.
 * Each Initialize method creates its element only when its backing field is still null, so
 * repeated calls leave the existing element alone. A container method assigns its own field first,
 * then calls the child's Initialize method and adds the child field to its collection. Each child
 * takes its ParentElement from the parent field at the moment it runs, so initializing a child
 * before its parent leaves that link null.
 */
namespace AlneDex.Mvc.Community.Administration.Controllers.Generated
{
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.Translator.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.Collections;
    using AlneDex.Mvc.Community.Administration.Models;
    using AlneDex.Mvc.Community.Administration.Controllers;
    
    public abstract partial class TermsOfUseDisplayControllerGenerated : CommunityControllerBase<TermsOfUseDisplayModel>
    {
        /// <summary>
        /// Creates the table cell that holds the unique identifier text box and wires that box in
        /// as its only child.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow3Cell1GeneralSectionFieldSetGeneralSectionTableRow2Cell2Element()
        {
            // The null guard makes the method idempotent, so building the tree twice neither
            // replaces this cell nor adds the text box a second time.
            if (_frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow2TdCell2 == null)
            {
                // The null argument is cast to string to choose the string-taking constructor
                // overload, as every constructor call in this class does.
                this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow2TdCell2 = new MVCViewTableCell((string)null);
                this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow2TdCell2.Controller = this;
                this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow2TdCell2.Id = "frmMainForm_tblMainTable_trRow3_tdCell1_fdsGeneralSectionFieldSet_tblGeneralSectionTable_trRow2_tdCell2";
                // The "Field" class marks this as the input cell of the row, while the
                // neighbouring cell created further down uses "Validation".
                this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow2TdCell2.CssClass = "Field";
                this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow2TdCell2.ParentElement = _frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow2;
                this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // This cell's field is already assigned at this point, so the text box created
                // here gets this cell as its ParentElement.
                this.InitializeTermsUniqueIdentifierElement();
                // If the text box already existed, the call above did nothing and the existing box
                // is added, keeping whatever ParentElement it was given when it was first built.
                this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow2TdCell2.ChildElements.Add(_txtTermsUniqueIdentifier);
            }
        }
        
        /// <summary>
        /// Creates the unique identifier text box, binds it to the model, and attaches a node
        /// identifier to the model's field when that field is present and enabled.
        /// </summary>
        public virtual void InitializeTermsUniqueIdentifierElement()
        {

            if (_txtTermsUniqueIdentifier == null)
            {
                // A single empty wrapper instance is shared by HelpText and Title below, so both
                // start out with the same empty text.
                StringValueWrapper helpText = new StringValueWrapper("");

                // The constructor string matches the SentenceCode given to the node identifier
                // further down, so the box and its model node carry the same code.
                this._txtTermsUniqueIdentifier = new MVCViewTextBox("Community.Administration.TermsOfUseDisplay.txtTermsUniqueIdentifier");
                this._txtTermsUniqueIdentifier.Controller = this;
                this._txtTermsUniqueIdentifier.Id = "txtTermsUniqueIdentifier";
                this._txtTermsUniqueIdentifier.Name = "txtTermsUniqueIdentifier";
                // The lambda reads the model each time it is invoked, whereas the Value assignment
                // below takes the model's object once, when this method runs.
                this._txtTermsUniqueIdentifier.ValueNode = () => Model.TermsOfUse.Value.UniqueIdentifier;
                this._txtTermsUniqueIdentifier.ParentElement = _frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow2TdCell2;
                this._txtTermsUniqueIdentifier.HelpText = helpText;
                this._txtTermsUniqueIdentifier.Title = helpText;
                this._txtTermsUniqueIdentifier.Value = Model.TermsOfUse.Value.UniqueIdentifier;
                // Input is limited to 50 characters.
                this._txtTermsUniqueIdentifier.MaxLength = 50;
                // The label field is read now, so the label has to be initialized before this
                // method runs, or the association stays null.
                this._txtTermsUniqueIdentifier.AssociatedLabel = this._lblTermsUniqueIdentifierLabel;
                // The conditions short-circuit from left to right: Value is read only when
                // HasValue is true, and IsEnabled only when the identifier is not null; if any of
                // them fails, the model node's NodeId is left as it was.
                if (Model.TermsOfUse.HasValue && (object.ReferenceEquals(Model.TermsOfUse.Value.UniqueIdentifier, null) == false) && (Model.TermsOfUse.Value.UniqueIdentifier.IsEnabled))
                {
                    // The identifier wraps the model's own UniqueIdentifier node, and the
                    // assignment below stores it back on that node, so the model object itself is
                    // changed here.
                    MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(Model.TermsOfUse.Value.UniqueIdentifier);
                    nodeIdentifier.Name = "txtTermsUniqueIdentifier";
                    // "Unique Identifier:" is the fallback label, and the SentenceCode set on the
                    // next line is the key that goes with it.
                    nodeIdentifier.Label = new StringValueWrapper("Unique Identifier:");
                    nodeIdentifier.SentenceCode = new StringValueWrapper("Community.Administration.TermsOfUseDisplay.txtTermsUniqueIdentifier");
                    Model.TermsOfUse.Value.UniqueIdentifier.NodeId = nodeIdentifier;
                }
            }
        }
        
        /// <summary>
        /// Creates the third cell of the row, classed "Validation"; unlike the field cell it gets
        /// no child collection here, so ChildElements stays as the constructor leaves it.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow3Cell1GeneralSectionFieldSetGeneralSectionTableRow2Cell3Element()
        {
            if (_frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow2TdCell3 == null)
            {
                this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow2TdCell3 = new MVCViewTableCell((string)null);
                this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow2TdCell3.Controller = this;
                this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow2TdCell3.Id = "frmMainForm_tblMainTable_trRow3_tdCell1_fdsGeneralSectionFieldSet_tblGeneralSectionTable_trRow2_tdCell3";
                this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow2TdCell3.CssClass = "Validation";
                this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow2TdCell3.ParentElement = _frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow2;
            }
        }
        
        /// <summary>
        /// Creates the version history field set inside the main table's first cell of row 3, with
        /// its legend, its sentence code and the versions table as its one child.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow3Cell1VersionsSectionFieldSetElement()
        {
            if (_frmMainFormTblMainTableTrRow3TdCell1FdsVersionsSectionFieldSet == null)
            {
                this._frmMainFormTblMainTableTrRow3TdCell1FdsVersionsSectionFieldSet = new MVCViewFieldSet((string)null);
                this._frmMainFormTblMainTableTrRow3TdCell1FdsVersionsSectionFieldSet.Controller = this;
                this._frmMainFormTblMainTableTrRow3TdCell1FdsVersionsSectionFieldSet.Id = "frmMainForm_tblMainTable_trRow3_tdCell1_fdsVersionsSectionFieldSet";
                this._frmMainFormTblMainTableTrRow3TdCell1FdsVersionsSectionFieldSet.ParentElement = _frmMainFormTblMainTableTrRow3TdCell1;
                this._frmMainFormTblMainTableTrRow3TdCell1FdsVersionsSectionFieldSet.Legend = new StringValueWrapper("Versions History");
                // Here SentenceCode takes a plain string, while the node identifier above receives
                // a StringValueWrapper.
                this._frmMainFormTblMainTableTrRow3TdCell1FdsVersionsSectionFieldSet.SentenceCode = "Community.Administration.TermsOfUseDisplay.frmMainForm_tblMainTable_trRow3_tdCell1_swVersionsSection";
                this._frmMainFormTblMainTableTrRow3TdCell1FdsVersionsSectionFieldSet.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The field set's field is assigned before this call, so the table built inside it
                // gets the field set as its parent.
                this.InitializeMainFormMainTableRow3Cell1VersionsSectionFieldSetVersionsSectionTableElement();
                this._frmMainFormTblMainTableTrRow3TdCell1FdsVersionsSectionFieldSet.ChildElements.Add(_frmMainFormTblMainTableTrRow3TdCell1FdsVersionsSectionFieldSetTblVersionsSectionTable);
            }
        }
        
        /// <summary>
        /// Creates the table inside the version field set, styled "Form", whose single child is row
        /// 0.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow3Cell1VersionsSectionFieldSetVersionsSectionTableElement()
        {
            if (_frmMainFormTblMainTableTrRow3TdCell1FdsVersionsSectionFieldSetTblVersionsSectionTable == null)
            {
                this._frmMainFormTblMainTableTrRow3TdCell1FdsVersionsSectionFieldSetTblVersionsSectionTable = new MVCViewTable((string)null);
                this._frmMainFormTblMainTableTrRow3TdCell1FdsVersionsSectionFieldSetTblVersionsSectionTable.Controller = this;
                this._frmMainFormTblMainTableTrRow3TdCell1FdsVersionsSectionFieldSetTblVersionsSectionTable.Id = "frmMainForm_tblMainTable_trRow3_tdCell1_fdsVersionsSectionFieldSet_tblVersionsSectionTable";
                this._frmMainFormTblMainTableTrRow3TdCell1FdsVersionsSectionFieldSetTblVersionsSectionTable.CssClass = "Form";
                this._frmMainFormTblMainTableTrRow3TdCell1FdsVersionsSectionFieldSetTblVersionsSectionTable.ParentElement = _frmMainFormTblMainTableTrRow3TdCell1FdsVersionsSectionFieldSet;
                this._frmMainFormTblMainTableTrRow3TdCell1FdsVersionsSectionFieldSetTblVersionsSectionTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainFormMainTableRow3Cell1VersionsSectionFieldSetVersionsSectionTableRow0Element();
                this._frmMainFormTblMainTableTrRow3TdCell1FdsVersionsSectionFieldSetTblVersionsSectionTable.ChildElements.Add(_frmMainFormTblMainTableTrRow3TdCell1FdsVersionsSectionFieldSetTblVersionsSectionTableTrRow0);
            }
        }
        
        /// <summary>
        /// Creates row 0 of the versions table; a row keeps its children in a Cells collection of
        /// table cells instead of a ChildElements collection.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow3Cell1VersionsSectionFieldSetVersionsSectionTableRow0Element()
        {
            if (_frmMainFormTblMainTableTrRow3TdCell1FdsVersionsSectionFieldSetTblVersionsSectionTableTrRow0 == null)
            {
                this._frmMainFormTblMainTableTrRow3TdCell1FdsVersionsSectionFieldSetTblVersionsSectionTableTrRow0 = new MVCViewTableRow((string)null);
                this._frmMainFormTblMainTableTrRow3TdCell1FdsVersionsSectionFieldSetTblVersionsSectionTableTrRow0.Controller = this;
                this._frmMainFormTblMainTableTrRow3TdCell1FdsVersionsSectionFieldSetTblVersionsSectionTableTrRow0.Id = "frmMainForm_tblMainTable_trRow3_tdCell1_fdsVersionsSectionFieldSet_tblVersionsSectionTable_trRow0";
                this._frmMainFormTblMainTableTrRow3TdCell1FdsVersionsSectionFieldSetTblVersionsSectionTableTrRow0.ParentElement = _frmMainFormTblMainTableTrRow3TdCell1FdsVersionsSectionFieldSetTblVersionsSectionTable;
                this._frmMainFormTblMainTableTrRow3TdCell1FdsVersionsSectionFieldSetTblVersionsSectionTableTrRow0.Cells = new MVCViewTableCellCollection();
                // The cell is created after the row field is set, so its ParentElement points at
                // this row, and it is then added as the row's only cell.
                this.InitializeMainFormMainTableRow3Cell1VersionsSectionFieldSetVersionsSectionTableRow0Cell1Element();
                this._frmMainFormTblMainTableTrRow3TdCell1FdsVersionsSectionFieldSetTblVersionsSectionTableTrRow0.Cells.Add(_frmMainFormTblMainTableTrRow3TdCell1FdsVersionsSectionFieldSetTblVersionsSectionTableTrRow0TdCell1);
            }
        }
        
        /// <summary>
        /// Creates the single cell of row 0, which spans three columns and holds the div that
        /// contains the versions grid.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow3Cell1VersionsSectionFieldSetVersionsSectionTableRow0Cell1Element()
        {
            if (_frmMainFormTblMainTableTrRow3TdCell1FdsVersionsSectionFieldSetTblVersionsSectionTableTrRow0TdCell1 == null)
            {
                this._frmMainFormTblMainTableTrRow3TdCell1FdsVersionsSectionFieldSetTblVersionsSectionTableTrRow0TdCell1 = new MVCViewTableCell((string)null);
                this._frmMainFormTblMainTableTrRow3TdCell1FdsVersionsSectionFieldSetTblVersionsSectionTableTrRow0TdCell1.Controller = this;
                this._frmMainFormTblMainTableTrRow3TdCell1FdsVersionsSectionFieldSetTblVersionsSectionTableTrRow0TdCell1.Id = "frmMainForm_tblMainTable_trRow3_tdCell1_fdsVersionsSectionFieldSet_tblVersionsSectionTable_trRow0_tdCell1";
                this._frmMainFormTblMainTableTrRow3TdCell1FdsVersionsSectionFieldSetTblVersionsSectionTableTrRow0TdCell1.ParentElement = _frmMainFormTblMainTableTrRow3TdCell1FdsVersionsSectionFieldSetTblVersionsSectionTableTrRow0;
                // A span of 3 lets this lone cell stretch across the width that three cells take
                // in a row.
                this._frmMainFormTblMainTableTrRow3TdCell1FdsVersionsSectionFieldSetTblVersionsSectionTableTrRow0TdCell1.ColumnSpan = new IntValueWrapper(3);
                this._frmMainFormTblMainTableTrRow3TdCell1FdsVersionsSectionFieldSetTblVersionsSectionTableTrRow0TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The div initializer reads this cell's field for its parent, so it must run only
                // after the field has been assigned above.
                this.InitializeVersionsGridDivElement();
                this._frmMainFormTblMainTableTrRow3TdCell1FdsVersionsSectionFieldSetTblVersionsSectionTableTrRow0TdCell1.ChildElements.Add(_divVersionsGridDiv);
                this._frmMainFormTblMainTableTrRow3TdCell1FdsVersionsSectionFieldSetTblVersionsSectionTableTrRow0TdCell1.ColumnSpan = new IntValueWrapper(3);                
            }
        }
        
        /// <summary>
        /// Creates the div that wraps the versions grid and adds the grid element as its only
        /// child.
        /// </summary>
        public virtual void InitializeVersionsGridDivElement()
        {
            if (_divVersionsGridDiv == null)
            {
                this._divVersionsGridDiv = new MVCViewDiv((string)null);
                this._divVersionsGridDiv.Controller = this;
                this._divVersionsGridDiv.Id = "divVersionsGridDiv";
                // The parent is read from the row 0 cell field, so when this method is called on
                // its own before that cell exists, the div's ParentElement stays null.
                this._divVersionsGridDiv.ParentElement = _frmMainFormTblMainTableTrRow3TdCell1FdsVersionsSectionFieldSetTblVersionsSectionTableTrRow0TdCell1;
                this._divVersionsGridDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The grid field is read right after this call and added as the child, so
                // InitializeVersionsGridElement must leave _grdVersionsGrid assigned, or the
                // collection receives whatever that field holds, possibly null.
                this.InitializeVersionsGridElement();
                this._divVersionsGridDiv.ChildElements.Add(_grdVersionsGrid);
            }
        }
    }
}
