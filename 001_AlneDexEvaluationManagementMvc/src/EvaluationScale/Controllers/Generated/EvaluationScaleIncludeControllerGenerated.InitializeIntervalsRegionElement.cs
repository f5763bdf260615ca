/*
 * Builds, on first request, the branch of the evaluation scale screen's view tree that shows scale
 * intervals. The branch is a field set holding a container table, row and cell, then an intervals
 * table whose first row's first cell holds a nested table with two header rows and a repeated
 * intervals element. Each Initialize method works the same way: if its backing field is null it
 * creates the element, sets the controller, id, CSS class and parent, then calls the Initialize
 * method for each child and adds that child's field to its own collection. Calling the top method
 * therefore builds the branch parent-first, and repeated calls change nothing. Two elements take
 * their visibility from delegates that read the scale currently in edition on the model.
 */
namespace AlneDex.EvaluationManagement.Mvc.EvaluationScale.Controllers.Generated
{ 
    using AlneDex.Mvc.Marketplace.Controller;
    using AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    
    ///<summary>Generated generated class for the EvaluationScaleIncludeControllerGenerated component. This generated class is used to ilustrate how the file with autocomplete methods for the controller of a screen should look like. This class need to be in a partial form and the controller in the screen component should have the same name as this class.</summary>
    ///<remarks>Generated generated for component <see cref ="AlneDex.EvaluationManagement.Mvc.EvaluationScale.Controllers.Generated.EvaluationScaleIncludeControllerGenerated"/></remarks>
    public abstract partial class EvaluationScaleIncludeControllerGenerated : EvaluationManagementControllerBase<EvaluationScaleIncludeModel>
    {
        /// <summary>
        /// The field set's ParentElement is read from the enclosing cell's field at the moment this
        /// runs, so that cell must already be initialized for the link to be set.
        /// </summary>
        public virtual void InitializeIntervalsRegionElement()
        {
            // The null check makes the method idempotent: a second call keeps the existing field
            // set and its children as they are.
            if ((_fdsIntervalsRegion == null))
            {
                // One wrapper instance is shared by HelpText, Title and Legend, so all three show
                // the same text.
                StringValueWrapper _fdsIntervalsRegionTitle = new StringValueWrapper("Scale Values and Representation");
                EvaluationScaleIncludeControllerGenerated _generatedForm4 = this;
                // Visibility is re-evaluated each time the delegate runs, not fixed at
                // construction. The field set is shown only when DefinitionType has a value other
                // than Formula. A null DefinitionType hides it, as does Formula. SentenceCode is
                // the constructor's key with ".ScreenElementHelpText" appended.
                _fdsIntervalsRegion = new MVCViewFieldSet("EvaluationManagement.EvaluationScale.EvaluationScaleInclude.fdsIntervalsRegion")
                {
                    Controller = this,
                    Id = "fdsIntervalsRegion",
                    IsVisible = new DelegateValueWrapper<bool?>(() => (this.Model.ScaleInEdition.Value.DefinitionType.HasValue && (this.Model.ScaleInEdition.Value.DefinitionType.Value != AlneDex.Services.Marketplace.Contracts.TenderingSupport.ScaleDefinitionTypeDataContract.Formula))),
                    ParentElement = _tblRenderElementTrRow4TdCell1TblTable1TrRow1TdCell1,
                    HelpText = _fdsIntervalsRegionTitle,
                    Title = _fdsIntervalsRegionTitle,
                    Legend = _fdsIntervalsRegionTitle,
                    SentenceCode = "EvaluationManagement.EvaluationScale.EvaluationScaleInclude.fdsIntervalsRegion.ScreenElementHelpText",
                };
                // The collection must exist before children are added. The child is initialized
                // only after _fdsIntervalsRegion is assigned, so the child's ParentElement gets
                // this field set rather than null.
                this._fdsIntervalsRegion.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeIntervalsRegionContainerElement();
                // The Add comes after the Initialize call because that call is what fills
                // _fdsIntervalsRegionTblContainer. Swapping the two lines would add null on the
                // first run.
                this._fdsIntervalsRegion.ChildElements.Add(this._fdsIntervalsRegionTblContainer);
            }
        }
        
        /// <summary>
        /// Creates the table that wraps the intervals region's content, parented to the field set.
        /// It follows the same create-once, parent-first pattern.
        /// </summary>
        public virtual void InitializeIntervalsRegionContainerElement()
        {
            if ((_fdsIntervalsRegionTblContainer == null))
            {
                EvaluationScaleIncludeControllerGenerated _generatedForm4 = this;
                // The parent link copies the current value of _fdsIntervalsRegion. Called before
                // that field is set, this table would get a null parent.
                _fdsIntervalsRegionTblContainer = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null)
                {
                    Controller = this,
                    Id = "fdsIntervalsRegion_tblContainer",
                    CssClass = "Form",
                    ParentElement = _fdsIntervalsRegion,
                };
                this._fdsIntervalsRegionTblContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The single container row is built before it is added. The container table's only
                // child is this row.
                this.InitializeIntervalsRegionContainerRow1Element();
                this._fdsIntervalsRegionTblContainer.ChildElements.Add(this._fdsIntervalsRegionTblContainerTrRow1);
            }
        }
        
        /// <summary>
        /// Rows hold their children in Cells, a MVCViewTableCellCollection, rather than in
        /// ChildElements as tables and cells do.
        /// </summary>
        public virtual void InitializeIntervalsRegionContainerRow1Element()
        {
            if ((_fdsIntervalsRegionTblContainerTrRow1 == null))
            {
                EvaluationScaleIncludeControllerGenerated _generatedForm4 = this;
                _fdsIntervalsRegionTblContainerTrRow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "fdsIntervalsRegion_tblContainer_trRow1",
                    ParentElement = _fdsIntervalsRegionTblContainer,
                };
                // Cells is created before the cell initializer runs, so the Add below has a
                // target.
                this._fdsIntervalsRegionTblContainerTrRow1.Cells = new MVCViewTableCellCollection();
                this.InitializeIntervalsRegionContainerRow1Cell1Element();
                this._fdsIntervalsRegionTblContainerTrRow1.Cells.Add(this._fdsIntervalsRegionTblContainerTrRow1TdCell1);
            }
        }
        
        /// <summary>
        /// Creates the one cell of the container row, which then holds the intervals table as its
        /// only child.
        /// </summary>
        public virtual void InitializeIntervalsRegionContainerRow1Cell1Element()
        {
            if ((_fdsIntervalsRegionTblContainerTrRow1TdCell1 == null))
            {
                EvaluationScaleIncludeControllerGenerated _generatedForm4 = this;
                _fdsIntervalsRegionTblContainerTrRow1TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsIntervalsRegion_tblContainer_trRow1_tdCell1",
                    ParentElement = _fdsIntervalsRegionTblContainerTrRow1,
                };
                this._fdsIntervalsRegionTblContainerTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The intervals table is initialized after this cell's field is set, so its
                // ParentElement refers to this cell.
                this.InitializeIntervalsElement();
                this._fdsIntervalsRegionTblContainerTrRow1TdCell1.ChildElements.Add(this._tblIntervals);
            }
        }
        
        /// <summary>
        /// Creates the intervals table with two rows; only the first row's construction is in this
        /// file.
        /// </summary>
        public virtual void InitializeIntervalsElement()
        {
            if ((_tblIntervals == null))
            {
                EvaluationScaleIncludeControllerGenerated _generatedForm4 = this;
                _tblIntervals = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null)
                {
                    Controller = this,
                    Id = "tblIntervals",
                    CssClass = "Form",
                    ParentElement = _fdsIntervalsRegionTblContainerTrRow1TdCell1,
                };
                this._tblIntervals.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Row 1 is initialized and added before row 2, so the two rows are added in that
                // order. Each Add follows the call that fills its field.
                this.InitializeIntervalsRow1Element();
                this._tblIntervals.ChildElements.Add(this._tblIntervalsTrRow1);
                this.InitializeIntervalsRow2Element();
                this._tblIntervals.ChildElements.Add(this._tblIntervalsTrRow2);
            }
        }
        
        /// <summary>
        /// Builds row 1 of the intervals table with two cells, added in the order cell 1, then cell
        /// 2.
        /// </summary>
        public virtual void InitializeIntervalsRow1Element()
        {
            if ((_tblIntervalsTrRow1 == null))
            {
                EvaluationScaleIncludeControllerGenerated _generatedForm4 = this;
                _tblIntervalsTrRow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblIntervals_trRow1",
                    ParentElement = _tblIntervals,
                };
                this._tblIntervalsTrRow1.Cells = new MVCViewTableCellCollection();
                // Cell 1 is created and added before cell 2, and each Add reads the field its
                // preceding call filled.
                this.InitializeIntervalsRow1Cell1Element();
                this._tblIntervalsTrRow1.Cells.Add(this._tblIntervalsTrRow1TdCell1);
                this.InitializeIntervalsRow1Cell2Element();
                this._tblIntervalsTrRow1.Cells.Add(this._tblIntervalsTrRow1TdCell2);
            }
        }
        
        /// <summary>
        /// Creates the first cell of row 1, whose only child is the nested intervals table.
        /// </summary>
        public virtual void InitializeIntervalsRow1Cell1Element()
        {
            if ((_tblIntervalsTrRow1TdCell1 == null))
            {
                EvaluationScaleIncludeControllerGenerated _generatedForm4 = this;
                _tblIntervalsTrRow1TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblIntervals_trRow1_tdCell1",
                    ParentElement = _tblIntervalsTrRow1,
                };
                this._tblIntervalsTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeIntervalsRow1Cell1IntervalsElement();
                this._tblIntervalsTrRow1TdCell1.ChildElements.Add(this._tblIntervalsTrRow1TdCell1TblIntervals);
            }
        }
        
        /// <summary>
        /// The nested table carries two CSS classes, "Form" and "IntervalsTable". It holds the top
        /// header row, the bottom header row and the repeated intervals element, in that order.
        /// </summary>
        public virtual void InitializeIntervalsRow1Cell1IntervalsElement()
        {
            if ((_tblIntervalsTrRow1TdCell1TblIntervals == null))
            {
                EvaluationScaleIncludeControllerGenerated _generatedForm4 = this;
                _tblIntervalsTrRow1TdCell1TblIntervals = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null)
                {
                    Controller = this,
                    Id = "tblIntervals_trRow1_tdCell1_tblIntervals",
                    CssClass = "Form IntervalsTable",
                    ParentElement = _tblIntervalsTrRow1TdCell1,
                };
                this._tblIntervalsTrRow1TdCell1TblIntervals.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Each child is initialized immediately before it is added. The three pairs must
                // stay in this order so each Add reads a filled field.
                this.InitializeIntervalsRow1Cell1IntervalsHeaderTopElement();
                this._tblIntervalsTrRow1TdCell1TblIntervals.ChildElements.Add(this._tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderTop);
                this.InitializeIntervalsRow1Cell1IntervalsHeaderBottomElement();
                this._tblIntervalsTrRow1TdCell1TblIntervals.ChildElements.Add(this._tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderBottom);
                this.InitializeIntervalsRow1Cell1IntervalsIntervalsElement();
                this._tblIntervalsTrRow1TdCell1TblIntervals.ChildElements.Add(this._tblIntervalsTrRow1TdCell1TblIntervalsRptIntervals);
            }
        }
        
        /// <summary>
        /// Builds the top header row with the CSS class "Header1" and four cells: selection,
        /// boundaries, matching score and assign labels, added in that order.
        /// </summary>
        public virtual void InitializeIntervalsRow1Cell1IntervalsHeaderTopElement()
        {
            if ((_tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderTop == null))
            {
                EvaluationScaleIncludeControllerGenerated _generatedForm4 = this;
                _tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderTop = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblIntervals_trRow1_tdCell1_tblIntervals_trHeaderTop",
                    CssClass = "Header1",
                    ParentElement = _tblIntervalsTrRow1TdCell1TblIntervals,
                };
                this._tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderTop.Cells = new MVCViewTableCellCollection();
                // Every cell initializer runs after this row's field is assigned, so each cell's
                // ParentElement is this row.
                this.InitializeIntervalsRow1Cell1IntervalsHeaderTopSelectionElement();
                this._tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderTop.Cells.Add(this._tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderTopTdSelection);
                this.InitializeIntervalsRow1Cell1IntervalsHeaderTopBoundariesElement();
                this._tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderTop.Cells.Add(this._tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderTopTdBoundaries);
                this.InitializeIntervalsRow1Cell1IntervalsHeaderTopMatchingScoreElement();
                this._tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderTop.Cells.Add(this._tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderTopTdMatchingScore);
                this.InitializeIntervalsRow1Cell1IntervalsHeaderTopAssignLabelsElement();
                this._tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderTop.Cells.Add(this._tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderTopTdAssignLabels);
            }
        }
        
        /// <summary>
        /// The selection header cell is created with only controller, id and parent. No CSS class
        /// or child collection is set here, so ChildElements keeps whatever MVCViewTableCell gives
        /// it by default.
        /// </summary>
        public virtual void InitializeIntervalsRow1Cell1IntervalsHeaderTopSelectionElement()
        {
            if ((_tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderTopTdSelection == null))
            {
                EvaluationScaleIncludeControllerGenerated _generatedForm4 = this;
                _tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderTopTdSelection = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblIntervals_trRow1_tdCell1_tblIntervals_trHeaderTop_tdSelection",
                    ParentElement = _tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderTop,
                };
            }
        }
        
        /// <summary>
        /// The boundaries header cell is shown only when InputType has a value other than Discrete.
        /// For example, Discrete hides it, a null InputType hides it, and any other value shows it.
        /// It spans two columns and uses the "RightSeparator" class.
        /// </summary>
        public virtual void InitializeIntervalsRow1Cell1IntervalsHeaderTopBoundariesElement()
        {
            if ((_tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderTopTdBoundaries == null))
            {
                EvaluationScaleIncludeControllerGenerated _generatedForm4 = this;
                _tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderTopTdBoundaries = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblIntervals_trRow1_tdCell1_tblIntervals_trHeaderTop_tdBoundaries",
                    CssClass = "RightSeparator",
                    IsVisible = new DelegateValueWrapper<bool?>(() => (this.Model.ScaleInEdition.Value.InputType.HasValue && (this.Model.ScaleInEdition.Value.InputType.Value != AlneDex.Services.Marketplace.Contracts.TenderingSupport.ScaleInputTypeDataContract.Discrete))),
                    ParentElement = _tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderTop,
                    ColumnSpan = new IntValueWrapper(2),
                };
                // The child collection is created before the boundaries element is initialized and
                // added as the cell's only child.
                this._tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderTopTdBoundaries.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeInputBoundariesGenElement();
                this._tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderTopTdBoundaries.ChildElements.Add(this._spnInputBoundariesGen);
                // This assigns a new wrapper with the same span of 2 as the initializer, so the
                // cell's column span stays 2.
                this._tblIntervalsTrRow1TdCell1TblIntervalsTrHeaderTopTdBoundaries.ColumnSpan = new IntValueWrapper(2);
            }
        }
    }
}
