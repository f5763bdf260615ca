/*
 * Builds the view-element tree for the editable list of intervals of the scale being edited, as
 * one partial piece of a generated controller. A repeater bound to the scale's Intervals is
 * created once and cached in a field. Its creator callback is then invoked per interval with that
 * interval's value node and row index. Each builder passes the parent element, the item and the
 * row index down to the next builder, so every element id carries the row index. Where a model
 * node is present and enabled, it receives a node identifier whose name equals the matching
 * element's id, which links model values to rendered elements.
 */
namespace AlneDex.EvaluationManagement.Mvc.EvaluationScale.Controllers.Generated {
    using AlneDex.EvaluationManagement.Mvc.Common.Controllers;
    using AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models;
    using System;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

     /// <summary>
    /// Represents the base application and generated controller class for the  MVC controller.
    /// </summary>
    public abstract partial class EvaluationScaleIncludeControllerGenerated : EvaluationManagementControllerBase<EvaluationScaleIncludeModel> {
                
        /// <summary>
        /// Initializes the  Intervals element.
        /// </summary>
        public virtual void InitializeIntervalsRow1Cell1IntervalsIntervalsElement() { 
            // The null check makes the method idempotent: the repeater and its creator are built
            // only on the first call for this controller instance, and later calls change nothing.
            if ((this._tblIntervalsTrRow1TdCell1TblIntervalsRptIntervals == null)) {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeater element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeater();
                element.Controller = this;
                element.Id = "tblIntervals_trRow1_tdCell1_tblIntervals_rptIntervals";
                // ValueNode is a lambda, so the Intervals node is read each time the repeater asks
                // for it rather than once here. The scale in edition has to be a
                // RelativeEvaluationScaleModelGenerated at that moment, or the cast throws.
                element.ValueNode = (() => { return ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.RelativeEvaluationScaleModelGenerated)(this.Model.ScaleInEdition.Value)).Intervals; });
                // The parent table field is read as it stands now, so its own initializer has to
                // have run before this one for the repeater to be attached to it.
                element.ParentElement = this._tblIntervalsTrRow1TdCell1TblIntervals;
                // The field is set before the creator callback is defined. The callback reads this
                // field, not the local, each time it runs, so it depends on this assignment.
                this._tblIntervalsTrRow1TdCell1TblIntervalsRptIntervals = element;
                // The callback runs once per interval and wraps each row in a repeater element,
                // one item container and the composite row. For example, the third interval
                // arrives with rowIdxIntervals 2, and its row id ends in "_trRow1_2".
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementCreator<AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationScaleIntervalModelValueNode> elementCreatorLocal = new MVCViewRepeaterElementCreator<AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationScaleIntervalModelValueNode>((int rowIdxIntervals, AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationScaleIntervalModelValueNode item) => {
                    // The repeater element records its owning repeater and the row index, which
                    // keeps rows distinguishable when the list is rebuilt.
                    MVCViewRepeaterElement itemElement = new MVCViewRepeaterElement(this._tblIntervalsTrRow1TdCell1TblIntervalsRptIntervals, rowIdxIntervals);
                    itemElement.Controller = this;
                    MVCViewRepeaterElementItem itemsItem = new MVCViewRepeaterElementItem(itemElement);
                    itemsItem.ParentElement = itemElement;
                    itemElement.Items.Add(itemsItem);
                    // The row is built with the item container as its parent, not the repeater
                    // element, so the nesting runs repeater element, then item, then table row.
                    MVCViewTableRow intervalsCompositeElement = this.InitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1Element(itemsItem, item, rowIdxIntervals);
                    itemsItem.Elements.Add(intervalsCompositeElement);
                    return itemElement;
                });
                // Unlike ValueNode above, the Intervals collection is read once here, when the
                // creator is attached, and it is paired with the per-item callback.
                this._tblIntervalsTrRow1TdCell1TblIntervalsRptIntervals.ElementCreator = new MVCViewRepeaterValueNodeElementsCreator<AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationScaleIntervalModelValueNode, AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationScaleIntervalModel>(this.Model.ScaleInEdition.Value.Intervals, elementCreatorLocal);
                // The identifier is assigned only when all three conditions hold: the scale is
                // present, its Intervals node is non-null and that node is enabled. In every other
                // case the Intervals node is left as it was.
                if ((this.Model.ScaleInEdition.HasValue && ((!Object.ReferenceEquals(((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.RelativeEvaluationScaleModelGenerated)(this.Model.ScaleInEdition.Value)).Intervals, null) && ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.RelativeEvaluationScaleModelGenerated)(this.Model.ScaleInEdition.Value)).Intervals.IsEnabled)))) {
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier _id_ = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.RelativeEvaluationScaleModelGenerated)(this.Model.ScaleInEdition.Value)).Intervals);
                    // The identifier name repeats the repeater's Id exactly, so the model node and
                    // the view element share one key.
                    _id_.Name = "tblIntervals_trRow1_tdCell1_tblIntervals_rptIntervals";
                    ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.RelativeEvaluationScaleModelGenerated)(this.Model.ScaleInEdition.Value)).Intervals.NodeId = _id_;
                }
            }
        }
        
        /// <summary>
        /// Initializes the  Row1 element.
        /// </summary>
        /// <param name="item">The value node for the current element.</param>
        /// <returns>The new instance of the element.</returns>
        public virtual MVCViewTableRow InitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1Element(MVCViewElement parent, AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationScaleIntervalModelValueNode item, int rowIdxIntervals) { 
            // Builds one interval row with five cells: select, left boundary, right boundary,
            // matching score and assign labels. The order of the Add calls fixes the column order
            // in the rendered row.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
            element.Controller = this;
            // The row index is appended to keep ids unique across repeated rows. With
            // rowIdxIntervals 0 the id ends in "_trRow1_0", and with 1 it ends in "_trRow1_1".
            element.Id = string.Format("tblIntervals_trRow1_tdCell1_tblIntervals_rptIntervals_rpteIntervals_trRow1_{0}", rowIdxIntervals);
            element.CssClass = "IntervalLine";
            element.ParentElement = parent;
            element.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
            // Every cell builder receives this row as its parent, along with the same item and
            // index, so each child id repeats the row's index.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell selectElement = this.InitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1SelectElement(element, item, rowIdxIntervals);
            element.Cells.Add(selectElement);
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell leftBoundaryElement = this.InitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1LeftBoundaryElement(element, item, rowIdxIntervals);
            element.Cells.Add(leftBoundaryElement);
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell rightBoundaryElement = this.InitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1RightBoundaryElement(element, item, rowIdxIntervals);
            element.Cells.Add(rightBoundaryElement);
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell matchingScoreElement = this.InitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1MatchingScoreElement(element, item, rowIdxIntervals);
            element.Cells.Add(matchingScoreElement);
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell assignLabelsElement = this.InitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1AssignLabelsElement(element, item, rowIdxIntervals);
            element.Cells.Add(assignLabelsElement);
            return element;
        }
        
        /// <summary>
        /// Initializes the  Select element.
        /// </summary>
        /// <param name="item">The value node for the current element.</param>
        /// <returns>The new instance of the element.</returns>
        public virtual MVCViewTableCell InitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1SelectElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationScaleIntervalModelValueNode item, int rowIdxIntervals) { 
            // The select cell holds exactly one child, the per-row checkbox, and takes its id from
            // the row id plus "_tdSelect".
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
            element.Controller = this;
            element.Id = string.Format("tblIntervals_trRow1_tdCell1_tblIntervals_rptIntervals_rpteIntervals_trRow1_{0}_tdSelect", rowIdxIntervals);
            element.CssClass = "IntervalLineCell";
            element.ParentElement = parent;
            element.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox selectItemP3GenElement = this.InitializeSelectItemP3GenElement(element, item, rowIdxIntervals);
            element.ChildElements.Add(selectItemP3GenElement);
            return element;
        }
        
        /// <summary>
        /// Initializes the chkSelectItemP3Gen element.
        /// </summary>
        /// <param name="item">The value node for the current element.</param>
        /// <returns>The new instance of the element.</returns>
        public virtual MVCViewCheckBox InitializeSelectItemP3GenElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationScaleIntervalModelValueNode item, int rowIdxIntervals) {
            // A single wrapper instance serves as both HelpText and Title below.
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper emptyStringVw;
            emptyStringVw = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox("EvaluationManagement.EvaluationScale.EvaluationScaleInclude.chkSelectItemP3Gen@");
            element.Controller = this;
            // Id and Name are the same string and carry the row index; row 4, for example, gives
            // "chkSelectItemP3Gen_4". The node identifier name further down uses the identical
            // format, so checkbox and model node share a key.
            element.Id = string.Format("chkSelectItemP3Gen_{0}", rowIdxIntervals);
            element.Name = string.Format("chkSelectItemP3Gen_{0}", rowIdxIntervals);
            // The checkbox binds lazily to this interval's IsSelected node. It goes through the
            // captured item, so it reads the row's value node on each access.
            element.ValueNode = (() => { return ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.EvaluationScaleIntervalModelGenerated)(item.Value)).IsSelected; });
            element.ParentElement = parent;
            element.HelpText = emptyStringVw;
            element.Title = emptyStringVw;
            // A click posts back to PostForm on this controller's own area and controller name via
            // Ajax. BypassFormSubmit is false and BlockForm is true.
            element.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger() {
                        AreaName = this.AreaName,
                        ControllerName = this.ControllerName,
                        BypassFormSubmit = false,
                        ActionName = "PostForm",
                        UseAjax = true,
                        BlockForm = true,});
            // This follows the same rule as the repeater: IsSelected gets a node identifier only
            // when the item has a value and IsSelected is non-null and enabled.
            if ((item.HasValue && ((!Object.ReferenceEquals(((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.EvaluationScaleIntervalModelGenerated)(item.Value)).IsSelected, null) && ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.EvaluationScaleIntervalModelGenerated)(item.Value)).IsSelected.IsEnabled)))) {
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier _id_ = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.EvaluationScaleIntervalModelGenerated)(item.Value)).IsSelected);
                _id_.Name = string.Format("chkSelectItemP3Gen_{0}", rowIdxIntervals);
                ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.EvaluationScaleIntervalModelGenerated)(item.Value)).IsSelected.NodeId = _id_;
            }
            // The action key names the same PostForm action that the click trigger targets, and it
            // is passed together with the checkbox it applies to.
            this.GetServiceActionConfiguration(new string[] {
                        "EvaluationScaleInclude.PostForm"}, element);
            return element;
        }
        
        /// <summary>
        /// Initializes the  LeftBoundary element.
        /// </summary>
        /// <param name="item">The value node for the current element.</param>
        /// <returns>The new instance of the element.</returns>
        public virtual MVCViewTableCell InitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1LeftBoundaryElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationScaleIntervalModelValueNode item, int rowIdxIntervals) { 
            // The left-boundary cell shares the IntervalLineCell class with the select cell.
            // Unlike that cell, its visibility depends on the scale's input type.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
            element.Controller = this;
            element.Id = string.Format("tblIntervals_trRow1_tdCell1_tblIntervals_rptIntervals_rpteIntervals_trRow1_{0}_tdLeftBoundary", rowIdxIntervals);
            element.CssClass = "IntervalLineCell";
            // Visibility is computed lazily from the scale in edition, not from this row's item,
            // so every row's left-boundary cell shows or hides together. It is true only when
            // InputType has a value that differs from the enum's default. A missing InputType
            // gives false, and the default member also gives false.
            element.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => {
                        return ((((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.RelativeEvaluationScaleModelGenerated)(this.Model.ScaleInEdition.Value)).InputType.HasValue && (((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.RelativeEvaluationScaleModelGenerated)(this.Model.ScaleInEdition.Value)).InputType.Value != default(AlneDex.Services.Marketplace.Contracts.TenderingSupport.ScaleInputTypeDataContract))));
                    });
            // The cell's single child is a nested boundary table. Its id extends this cell's id
            // with "_tblBoundaryLeft".
            element.ParentElement = parent;
            element.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable boundaryLeftElement = this.InitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1LeftBoundaryBoundaryLeftElement(element, item, rowIdxIntervals);
            element.ChildElements.Add(boundaryLeftElement);
            return element;
        }
        
        /// <summary>
        /// Initializes the BoundaryLeft element.
        /// </summary>
        /// <param name="item">The value node for the current element.</param>
        /// <returns>The new instance of the element.</returns>
        public virtual MVCViewTable InitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1LeftBoundaryBoundaryLeftElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationScaleIntervalModelValueNode item, int rowIdxIntervals) { 
            // The nested table gets the TableBoundary class and two rows, added in order: row 1
            // first, then row 2.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable();
            element.Controller = this;
            element.Id = string.Format("tblIntervals_trRow1_tdCell1_tblIntervals_rptIntervals_rpteIntervals_trRow1_{0}_tdLeftBoundary_tblBoundaryLeft", rowIdxIntervals);
            element.CssClass = "TableBoundary";
            element.ParentElement = parent;
            element.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow row1Element = this.InitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1LeftBoundaryBoundaryLeftRow1Element(element, item, rowIdxIntervals);
            element.ChildElements.Add(row1Element);
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow row2Element = this.InitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1LeftBoundaryBoundaryLeftRow2Element(element, item, rowIdxIntervals);
            element.ChildElements.Add(row2Element);
            return element;
        }
        
        /// <summary>
        /// Initializes the Row1 element.
        /// </summary>
        /// <param name="item">The value node for the current element.</param>
        /// <returns>The new instance of the element.</returns>
        public virtual MVCViewTableRow InitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1LeftBoundaryBoundaryLeftRow1Element(MVCViewElement parent, AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationScaleIntervalModelValueNode item, int rowIdxIntervals) { 
            // Row 1 of the boundary table carries the same row index in its id, suffixed with
            // "_trRow1".
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
            element.Controller = this;
            element.Id = string.Format("tblIntervals_trRow1_tdCell1_tblIntervals_rptIntervals_rpteIntervals_trRow1_{0}_tdLeftBoundary_tblBoundaryLeft_trRow1", rowIdxIntervals);
            element.ParentElement = parent;
            element.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
            // This row gets a single cell, and that cell comes from the Cell2 builder. Nothing
            // else is added, so the row ends up with exactly one cell.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell row1Cell2Element = this.InitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1LeftBoundaryBoundaryLeftRow1Cell2Element(element, item, rowIdxIntervals);
            element.Cells.Add(row1Cell2Element);
            return element;
        }
    }
}
