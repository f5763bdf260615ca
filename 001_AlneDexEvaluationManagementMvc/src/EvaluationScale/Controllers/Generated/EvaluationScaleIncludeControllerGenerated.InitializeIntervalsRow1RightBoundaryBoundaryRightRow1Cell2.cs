/*
 * Builds the view elements for the right-boundary part of one interval row in the repeated
 * intervals table. The first element is a cell holding a vertical radio group that picks the
 * boundary's definition type, and the second is a row whose visibility depends on that choice.
 * Each builder creates its element, sets Controller to this controller, sets ParentElement and an
 * Id formatted with rowIdxIntervals, then calls the builder for each child and adds what it
 * returns. The interval's value node, item, is passed down unchanged and read through its right
 * boundary's DefinitionType node for the bound value, the checked option and the row visibility.
 * All builders are virtual, so a derived controller can replace the construction of a single
 * element.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Writers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Theming;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Treeview;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated;
using System;

namespace AlneDex.EvaluationManagement.Mvc.EvaluationScale.Controllers.Generated {
    public abstract partial class EvaluationScaleIncludeControllerGenerated : EvaluationManagementControllerBase<EvaluationScaleIncludeModel> {
        
        /// <summary>
        /// Builds the second cell of the first row of the right-boundary sub-table for one
        /// interval, with the definition-type radio group as its only child. The cell is passed to
        /// the radio-group builder as its parent, so the group's ParentElement points back here,
        /// while the caller still attaches the returned cell to its own row.
        /// </summary>
        public virtual MVCViewTableCell InitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1RightBoundaryBoundaryRightRow1Cell2Element(MVCViewElement parent, EvaluationScaleIntervalModelValueNode item, int rowIdxIntervals) {
            MVCViewTableCell evaluationScale_EvaluationManagement_EvaluationScale_EvaluationScaleInclude_tdiIntervals_tblIntervals_trRow1_tblIntervals_rptIntervals_rpteIntervals_trRow1_IndexIdx_tdRightBoundary_tblBoundaryRight_trRow1_tdRightBoundaryValue = new MVCViewTableCell();
            evaluationScale_EvaluationManagement_EvaluationScale_EvaluationScaleInclude_tdiIntervals_tblIntervals_trRow1_tblIntervals_rptIntervals_rpteIntervals_trRow1_IndexIdx_tdRightBoundary_tblBoundaryRight_trRow1_tdRightBoundaryValue.Controller = this;
            // rowIdxIntervals is the only varying part of the Id, which keeps cells of different
            // interval rows apart; for rowIdxIntervals = 3 the Id reads
            // "...rpteIntervals_trRow1_3_tdRightBoundary_tblBoundaryRight_trRow1_tdCell2".
            evaluationScale_EvaluationManagement_EvaluationScale_EvaluationScaleInclude_tdiIntervals_tblIntervals_trRow1_tblIntervals_rptIntervals_rpteIntervals_trRow1_IndexIdx_tdRightBoundary_tblBoundaryRight_trRow1_tdRightBoundaryValue.Id = string.Format("tblIntervals_trRow1_tdCell1_tblIntervals_rptIntervals_rpteIntervals_trRow1_{0}_tdRightBoundary_tblBoundaryRight_trRow1_tdCell2", rowIdxIntervals);
            evaluationScale_EvaluationManagement_EvaluationScale_EvaluationScaleInclude_tdiIntervals_tblIntervals_trRow1_tblIntervals_rptIntervals_rpteIntervals_trRow1_IndexIdx_tdRightBoundary_tblBoundaryRight_trRow1_tdRightBoundaryValue.ParentElement = parent;
            // A fresh collection is assigned before the Add below, so the radio group ends up as
            // the cell's only child.
            evaluationScale_EvaluationManagement_EvaluationScale_EvaluationScaleInclude_tdiIntervals_tblIntervals_trRow1_tblIntervals_rptIntervals_rpteIntervals_trRow1_IndexIdx_tdRightBoundary_tblBoundaryRight_trRow1_tdRightBoundaryValue.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // item and rowIdxIntervals flow to the child unchanged, so the group reads the same
            // interval and formats its Id with the same row index as this cell.
            MVCViewRadioButtonGroup evaluationScale_EvaluationManagement_EvaluationScale_EvaluationScaleInclude_tdiIntervals_tblIntervals_trRow1_tblIntervals_rptIntervals_rpteIntervals_trRow1_IndexIdx_tdRightBoundary_tblBoundaryRight_trRow1_tdRightBoundaryValue_rdbgRightBoundary = this.InitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1RightBoundaryBoundaryRightRow1Cell2RightBoundaryElement(evaluationScale_EvaluationManagement_EvaluationScale_EvaluationScaleInclude_tdiIntervals_tblIntervals_trRow1_tblIntervals_rptIntervals_rpteIntervals_trRow1_IndexIdx_tdRightBoundary_tblBoundaryRight_trRow1_tdRightBoundaryValue, item, rowIdxIntervals);
            evaluationScale_EvaluationManagement_EvaluationScale_EvaluationScaleInclude_tdiIntervals_tblIntervals_trRow1_tblIntervals_rptIntervals_rpteIntervals_trRow1_IndexIdx_tdRightBoundary_tblBoundaryRight_trRow1_tdRightBoundaryValue.ChildElements.Add(evaluationScale_EvaluationManagement_EvaluationScale_EvaluationScaleInclude_tdiIntervals_tblIntervals_trRow1_tblIntervals_rptIntervals_rpteIntervals_trRow1_IndexIdx_tdRightBoundary_tblBoundaryRight_trRow1_tdRightBoundaryValue_rdbgRightBoundary);
            return evaluationScale_EvaluationManagement_EvaluationScale_EvaluationScaleInclude_tdiIntervals_tblIntervals_trRow1_tblIntervals_rptIntervals_rpteIntervals_trRow1_IndexIdx_tdRightBoundary_tblBoundaryRight_trRow1_tdRightBoundaryValue;
        }
        
        /// <summary>
        /// Builds the radio group that selects the right boundary's definition type for one
        /// interval. The list of options comes from the model-wide BoundaryDefinitionTypesRight,
        /// not from the interval. The checked option, the bound value node and the node identifier
        /// all come from this interval's right boundary.
        /// </summary>
        public virtual MVCViewRadioButtonGroup InitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1RightBoundaryBoundaryRightRow1Cell2RightBoundaryElement(MVCViewElement parent, EvaluationScaleIntervalModelValueNode item, int rowIdxIntervals) {
            MVCViewRadioButtonGroup evaluationScale_EvaluationManagement_EvaluationScale_EvaluationScaleInclude_tdiIntervals_tblIntervals_trRow1_tblIntervals_rptIntervals_rpteIntervals_trRow1_IndexIdx_tdRightBoundary_tblBoundaryRight_trRow1_tdRightBoundaryValue_rdbgRightBoundary = new MVCViewRadioButtonGroup();
            evaluationScale_EvaluationManagement_EvaluationScale_EvaluationScaleInclude_tdiIntervals_tblIntervals_trRow1_tblIntervals_rptIntervals_rpteIntervals_trRow1_IndexIdx_tdRightBoundary_tblBoundaryRight_trRow1_tdRightBoundaryValue_rdbgRightBoundary.Controller = this;
            // Id and Name are formatted from the same string, so for a given row they are
            // identical. The node identifier further down reuses this string again, and editing
            // one format without the others would make them differ.
            evaluationScale_EvaluationManagement_EvaluationScale_EvaluationScaleInclude_tdiIntervals_tblIntervals_trRow1_tblIntervals_rptIntervals_rpteIntervals_trRow1_IndexIdx_tdRightBoundary_tblBoundaryRight_trRow1_tdRightBoundaryValue_rdbgRightBoundary.Id = string.Format("tblIntervals_trRow1_tdCell1_tblIntervals_rptIntervals_rpteIntervals_trRow1_{0}_tdRightBoundary_tblBoundaryRight_trRow1_tdCell2_rdbgRightBoundary", rowIdxIntervals);
            evaluationScale_EvaluationManagement_EvaluationScale_EvaluationScaleInclude_tdiIntervals_tblIntervals_trRow1_tblIntervals_rptIntervals_rpteIntervals_trRow1_IndexIdx_tdRightBoundary_tblBoundaryRight_trRow1_tdRightBoundaryValue_rdbgRightBoundary.Name = string.Format("tblIntervals_trRow1_tdCell1_tblIntervals_rptIntervals_rpteIntervals_trRow1_{0}_tdRightBoundary_tblBoundaryRight_trRow1_tdCell2_rdbgRightBoundary", rowIdxIntervals);
            // ValueNode is a lambda, so the right boundary's DefinitionType node is looked up each
            // time the delegate is invoked rather than once here. The lookup casts item.Value and
            // RightBoundary.Value to their generated model types on each call.
            evaluationScale_EvaluationManagement_EvaluationScale_EvaluationScaleInclude_tdiIntervals_tblIntervals_trRow1_tblIntervals_rptIntervals_rpteIntervals_trRow1_IndexIdx_tdRightBoundary_tblBoundaryRight_trRow1_tdRightBoundaryValue_rdbgRightBoundary.ValueNode = () => ((EvaluationScaleIntervalBoundaryModelGenerated)((EvaluationScaleIntervalModelGenerated)item.Value).RightBoundary.Value).DefinitionType;
            evaluationScale_EvaluationManagement_EvaluationScale_EvaluationScaleInclude_tdiIntervals_tblIntervals_trRow1_tblIntervals_rptIntervals_rpteIntervals_trRow1_IndexIdx_tdRightBoundary_tblBoundaryRight_trRow1_tdRightBoundaryValue_rdbgRightBoundary.ParentElement = parent;
            evaluationScale_EvaluationManagement_EvaluationScale_EvaluationScaleInclude_tdiIntervals_tblIntervals_trRow1_tblIntervals_rptIntervals_rpteIntervals_trRow1_IndexIdx_tdRightBoundary_tblBoundaryRight_trRow1_tdRightBoundaryValue_rdbgRightBoundary.DisplayVertical = true;
            // Clicking any option adds a postback trigger aimed at this controller's
            // IntervalChanged action in the same area. The trigger is set up with UseAjax and
            // BlockForm true and BypassFormSubmit false.
            evaluationScale_EvaluationManagement_EvaluationScale_EvaluationScaleInclude_tdiIntervals_tblIntervals_trRow1_tblIntervals_rptIntervals_rpteIntervals_trRow1_IndexIdx_tdRightBoundary_tblBoundaryRight_trRow1_tdRightBoundaryValue_rdbgRightBoundary.OnClick.Add(new MVCViewElementPostBackTrigger() {
                        AreaName = this.AreaName,
                        ControllerName = this.ControllerName,
                        BypassFormSubmit = false,
                        ActionName = "IntervalChanged",
                        UseAjax = true,
                        BlockForm = true});
            // The creator makes one radio button for each entry in
            // base.Model.BoundaryDefinitionTypesRight. Each button's key is
            // "Marketplace.TenderingSupport.BoundaryDefinitionType." followed by the entry's value
            // name. Its Text is that same name, while its Value is the underlying integer, so the
            // option value carries the number rather than the name.
            evaluationScale_EvaluationManagement_EvaluationScale_EvaluationScaleInclude_tdiIntervals_tblIntervals_trRow1_tblIntervals_rptIntervals_rpteIntervals_trRow1_IndexIdx_tdRightBoundary_tblBoundaryRight_trRow1_tdRightBoundaryValue_rdbgRightBoundary.ItemCreator = new MVCViewRadioButtonPrimitiveValueNodeCollectionCreator<BoundaryDefinitionTypeValueNode, BoundaryDefinitionTypeDataContract?>(base.Model.BoundaryDefinitionTypesRight, new MVCViewRadioButtonCreator<BoundaryDefinitionTypeValueNode>((BoundaryDefinitionTypeValueNode itemRightBoundary) => new MVCViewRadioButton(string.Concat("Marketplace.TenderingSupport.BoundaryDefinitionType.", itemRightBoundary.Value.ToString())) {
                    // itemRightBoundary.Value.Value unwraps the nullable contract value before the
                    // int cast. Checked is computed inside the creator lambda, when each button is
                    // made, and is true only when the interval's right-boundary DefinitionType has
                    // a value equal to this entry's value. With no value set, every button is
                    // unchecked.
                    Text = new StringValueWrapper(itemRightBoundary.Value.ToString()),
                    Value = new StringValueWrapper(((int)itemRightBoundary.Value.Value).ToString()),
                    Checked = ((EvaluationScaleIntervalBoundaryModelGenerated)((EvaluationScaleIntervalModelGenerated)item.Value).RightBoundary.Value).DefinitionType.HasValue && ((EvaluationScaleIntervalBoundaryModelGenerated)((EvaluationScaleIntervalModelGenerated)item.Value).RightBoundary.Value).DefinitionType.Value.Equals(itemRightBoundary.Value)}));
            // Registers the BoundaryDefinitionType screen code that prefixes the button keys
            // above. AddIfNew keeps the entry single even though this builder runs once per
            // interval row.
            this.IncludedScreenCodes.AddIfNew("Marketplace.TenderingSupport.BoundaryDefinitionType");
            // The node identifier is attached only when the interval, its right boundary and the
            // DefinitionType node all exist and the node is enabled. Otherwise
            // DefinitionType.NodeId is left as it was.
            if ((item.HasValue && (((EvaluationScaleIntervalModelGenerated)item.Value).RightBoundary.HasValue && (((EvaluationScaleIntervalBoundaryModelGenerated)((EvaluationScaleIntervalModelGenerated)item.Value).RightBoundary.Value).DefinitionType != null)) 
                        && ((EvaluationScaleIntervalBoundaryModelGenerated)((EvaluationScaleIntervalModelGenerated)item.Value).RightBoundary.Value).DefinitionType.IsEnabled)) {
                // The identifier wraps the DefinitionType node itself and is then stored back on
                // that node.
                MVCViewElementNodeIdentifier elementNodeIdentifier = new MVCViewElementNodeIdentifier(((EvaluationScaleIntervalBoundaryModelGenerated)((EvaluationScaleIntervalModelGenerated)item.Value).RightBoundary.Value).DefinitionType);
                // It gets the same Name as the radio group, so for rowIdxIntervals = 3 the model
                // node and the form field both carry the "..._trRow1_3_..._rdbgRightBoundary" key.
                elementNodeIdentifier.Name = string.Format("tblIntervals_trRow1_tdCell1_tblIntervals_rptIntervals_rpteIntervals_trRow1_{0}_tdRightBoundary_tblBoundaryRight_trRow1_tdCell2_rdbgRightBoundary", rowIdxIntervals);
                ((EvaluationScaleIntervalBoundaryModelGenerated)((EvaluationScaleIntervalModelGenerated)item.Value).RightBoundary.Value).DefinitionType.NodeId = elementNodeIdentifier;
            }
            // Passes the "EvaluationScaleInclude.IntervalChanged" key together with the radio
            // group to GetServiceActionConfiguration; this is the same action the click trigger
            // posts to. The call runs for every row, whether or not the node identifier was
            // attached.
            this.GetServiceActionConfiguration(new string[] {
                        "EvaluationScaleInclude.IntervalChanged"}, evaluationScale_EvaluationManagement_EvaluationScale_EvaluationScaleInclude_tdiIntervals_tblIntervals_trRow1_tblIntervals_rptIntervals_rpteIntervals_trRow1_IndexIdx_tdRightBoundary_tblBoundaryRight_trRow1_tdRightBoundaryValue_rdbgRightBoundary);
            // The calling cell builder adds this group to its ChildElements.
            return evaluationScale_EvaluationManagement_EvaluationScale_EvaluationScaleInclude_tdiIntervals_tblIntervals_trRow1_tblIntervals_rptIntervals_rpteIntervals_trRow1_IndexIdx_tdRightBoundary_tblBoundaryRight_trRow1_tdRightBoundaryValue_rdbgRightBoundary;
        }
        
        /// <summary>
        /// Builds the second row of the right-boundary sub-table, which holds two value cells and
        /// whose visibility follows the definition type chosen in the radio group above.
        /// </summary>
        public virtual MVCViewTableRow InitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1RightBoundaryBoundaryRightRow2Element(MVCViewElement parent, EvaluationScaleIntervalModelValueNode item, int rowIdxIntervals) {
            MVCViewTableRow evaluationScale_EvaluationManagement_EvaluationScale_EvaluationScaleInclude_tdiIntervals_tblIntervals_trRow1_tblIntervals_rptIntervals_rpteIntervals_trRow1_IndexIdx_tdRightBoundary_tblBoundaryRight_trRow2 = new MVCViewTableRow();
            evaluationScale_EvaluationManagement_EvaluationScale_EvaluationScaleInclude_tdiIntervals_tblIntervals_trRow1_tblIntervals_rptIntervals_rpteIntervals_trRow1_IndexIdx_tdRightBoundary_tblBoundaryRight_trRow2.Controller = this;
            // For rowIdxIntervals = 0 the Id ends in
            // "..._trRow1_0_tdRightBoundary_tblBoundaryRight_trRow2", keeping it apart from the
            // matching rows of other intervals.
            evaluationScale_EvaluationManagement_EvaluationScale_EvaluationScaleInclude_tdiIntervals_tblIntervals_trRow1_tblIntervals_rptIntervals_rpteIntervals_trRow1_IndexIdx_tdRightBoundary_tblBoundaryRight_trRow2.Id = string.Format("tblIntervals_trRow1_tdCell1_tblIntervals_rptIntervals_rpteIntervals_trRow1_{0}_tdRightBoundary_tblBoundaryRight_trRow2", rowIdxIntervals);
            // The row is visible only when the right boundary's DefinitionType has a value whose
            // underlying number is 0 or 1. An underlying value of 2, or no value at all, hides it.
            // The condition is a lambda handed to DelegateValueWrapper, so it does not run while
            // the row is built.
            evaluationScale_EvaluationManagement_EvaluationScale_EvaluationScaleInclude_tdiIntervals_tblIntervals_trRow1_tblIntervals_rptIntervals_rpteIntervals_trRow1_IndexIdx_tdRightBoundary_tblBoundaryRight_trRow2.IsVisible = new DelegateValueWrapper<bool?>(() => ((((EvaluationScaleIntervalBoundaryModelGenerated)((EvaluationScaleIntervalModelGenerated)item.Value).RightBoundary.Value).DefinitionType.HasValue && (object.Equals(((EvaluationScaleIntervalBoundaryModelGenerated)((EvaluationScaleIntervalModelGenerated)item.Value).RightBoundary.Value).DefinitionType.Value, ((BoundaryDefinitionTypeDataContract)0)) || object.Equals(((EvaluationScaleIntervalBoundaryModelGenerated)((EvaluationScaleIntervalModelGenerated)item.Value).RightBoundary.Value).DefinitionType.Value, ((BoundaryDefinitionTypeDataContract)1))))));
            evaluationScale_EvaluationManagement_EvaluationScale_EvaluationScaleInclude_tdiIntervals_tblIntervals_trRow1_tblIntervals_rptIntervals_rpteIntervals_trRow1_IndexIdx_tdRightBoundary_tblBoundaryRight_trRow2.ParentElement = parent;
            // A fresh cell collection is assigned, and the two Add calls below fix the order:
            // value cell 1 first, then value cell 2.
            evaluationScale_EvaluationManagement_EvaluationScale_EvaluationScaleInclude_tdiIntervals_tblIntervals_trRow1_tblIntervals_rptIntervals_rpteIntervals_trRow1_IndexIdx_tdRightBoundary_tblBoundaryRight_trRow2.Cells = new MVCViewTableCellCollection();
            // Both cell builders receive this row as their parent, along with the same item and
            // row index, so their Ids share this row's index.
            MVCViewTableCell evaluationScale_EvaluationManagement_EvaluationScale_EvaluationScaleInclude_tdiIntervals_tblIntervals_trRow1_tblIntervals_rptIntervals_rpteIntervals_trRow1_IndexIdx_tdRightBoundary_tblBoundaryRight_trRow2_tdRightBoundaryValue1 = this.InitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1RightBoundaryBoundaryRightRow2Cell1Element(evaluationScale_EvaluationManagement_EvaluationScale_EvaluationScaleInclude_tdiIntervals_tblIntervals_trRow1_tblIntervals_rptIntervals_rpteIntervals_trRow1_IndexIdx_tdRightBoundary_tblBoundaryRight_trRow2, item, rowIdxIntervals);
            evaluationScale_EvaluationManagement_EvaluationScale_EvaluationScaleInclude_tdiIntervals_tblIntervals_trRow1_tblIntervals_rptIntervals_rpteIntervals_trRow1_IndexIdx_tdRightBoundary_tblBoundaryRight_trRow2.Cells.Add(evaluationScale_EvaluationManagement_EvaluationScale_EvaluationScaleInclude_tdiIntervals_tblIntervals_trRow1_tblIntervals_rptIntervals_rpteIntervals_trRow1_IndexIdx_tdRightBoundary_tblBoundaryRight_trRow2_tdRightBoundaryValue1);
            // The second cell comes from its own builder and is added after the first one.
            MVCViewTableCell evaluationScale_EvaluationManagement_EvaluationScale_EvaluationScaleInclude_tdiIntervals_tblIntervals_trRow1_tblIntervals_rptIntervals_rpteIntervals_trRow1_IndexIdx_tdRightBoundary_tblBoundaryRight_trRow2_tdRightBoundaryValue2 = this.InitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1RightBoundaryBoundaryRightRow2Cell2Element(evaluationScale_EvaluationManagement_EvaluationScale_EvaluationScaleInclude_tdiIntervals_tblIntervals_trRow1_tblIntervals_rptIntervals_rpteIntervals_trRow1_IndexIdx_tdRightBoundary_tblBoundaryRight_trRow2, item, rowIdxIntervals);
            evaluationScale_EvaluationManagement_EvaluationScale_EvaluationScaleInclude_tdiIntervals_tblIntervals_trRow1_tblIntervals_rptIntervals_rpteIntervals_trRow1_IndexIdx_tdRightBoundary_tblBoundaryRight_trRow2.Cells.Add(evaluationScale_EvaluationManagement_EvaluationScale_EvaluationScaleInclude_tdiIntervals_tblIntervals_trRow1_tblIntervals_rptIntervals_rpteIntervals_trRow1_IndexIdx_tdRightBoundary_tblBoundaryRight_trRow2_tdRightBoundaryValue2);
            return evaluationScale_EvaluationManagement_EvaluationScale_EvaluationScaleInclude_tdiIntervals_tblIntervals_trRow1_tblIntervals_rptIntervals_rpteIntervals_trRow1_IndexIdx_tdRightBoundary_tblBoundaryRight_trRow2;
        }
        
        /// <summary>
        /// Builds the first cell of the second row, whose only child is the span returned by
        /// InitializeValue1GenElement.
        /// </summary>
        public virtual MVCViewTableCell InitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1RightBoundaryBoundaryRightRow2Cell1Element(MVCViewElement parent, EvaluationScaleIntervalModelValueNode item, int rowIdxIntervals) {
            MVCViewTableCell evaluationScale_EvaluationManagement_EvaluationScale_EvaluationScaleInclude_tdiIntervals_tblIntervals_trRow1_tblIntervals_rptIntervals_rpteIntervals_trRow1_IndexIdx_tdRightBoundary_tblBoundaryRight_trRow2_tdRightBoundaryValue1 = new MVCViewTableCell();
            evaluationScale_EvaluationManagement_EvaluationScale_EvaluationScaleInclude_tdiIntervals_tblIntervals_trRow1_tblIntervals_rptIntervals_rpteIntervals_trRow1_IndexIdx_tdRightBoundary_tblBoundaryRight_trRow2_tdRightBoundaryValue1.Controller = this;
            // For rowIdxIntervals = 2 the Id ends in
            // "..._trRow1_2_tdRightBoundary_tblBoundaryRight_trRow2_tdCell1".
            evaluationScale_EvaluationManagement_EvaluationScale_EvaluationScaleInclude_tdiIntervals_tblIntervals_trRow1_tblIntervals_rptIntervals_rpteIntervals_trRow1_IndexIdx_tdRightBoundary_tblBoundaryRight_trRow2_tdRightBoundaryValue1.Id = string.Format("tblIntervals_trRow1_tdCell1_tblIntervals_rptIntervals_rpteIntervals_trRow1_{0}_tdRightBoundary_tblBoundaryRight_trRow2_tdCell1", rowIdxIntervals);
            evaluationScale_EvaluationManagement_EvaluationScale_EvaluationScaleInclude_tdiIntervals_tblIntervals_trRow1_tblIntervals_rptIntervals_rpteIntervals_trRow1_IndexIdx_tdRightBoundary_tblBoundaryRight_trRow2_tdRightBoundaryValue1.ParentElement = parent;
            evaluationScale_EvaluationManagement_EvaluationScale_EvaluationScaleInclude_tdiIntervals_tblIntervals_trRow1_tblIntervals_rptIntervals_rpteIntervals_trRow1_IndexIdx_tdRightBoundary_tblBoundaryRight_trRow2_tdRightBoundaryValue1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The span builder gets this cell as its parent; its Id uses a much shorter format
            // than the cell's.
            MVCViewSpan evaluationScale_EvaluationManagement_EvaluationScale_EvaluationScaleInclude_tdiIntervals_tblIntervals_trRow1_tblIntervals_rptIntervals_rpteIntervals_trRow1_IndexIdx_tdRightBoundary_tblBoundaryRight_trRow2_tdRightBoundaryValue1_spnValue1 = this.InitializeValue1GenElement(evaluationScale_EvaluationManagement_EvaluationScale_EvaluationScaleInclude_tdiIntervals_tblIntervals_trRow1_tblIntervals_rptIntervals_rpteIntervals_trRow1_IndexIdx_tdRightBoundary_tblBoundaryRight_trRow2_tdRightBoundaryValue1, item, rowIdxIntervals);
            evaluationScale_EvaluationManagement_EvaluationScale_EvaluationScaleInclude_tdiIntervals_tblIntervals_trRow1_tblIntervals_rptIntervals_rpteIntervals_trRow1_IndexIdx_tdRightBoundary_tblBoundaryRight_trRow2_tdRightBoundaryValue1.ChildElements.Add(evaluationScale_EvaluationManagement_EvaluationScale_EvaluationScaleInclude_tdiIntervals_tblIntervals_trRow1_tblIntervals_rptIntervals_rpteIntervals_trRow1_IndexIdx_tdRightBoundary_tblBoundaryRight_trRow2_tdRightBoundaryValue1_spnValue1);
            return evaluationScale_EvaluationManagement_EvaluationScale_EvaluationScaleInclude_tdiIntervals_tblIntervals_trRow1_tblIntervals_rptIntervals_rpteIntervals_trRow1_IndexIdx_tdRightBoundary_tblBoundaryRight_trRow2_tdRightBoundaryValue1;
        }
        
        /// <summary>
        /// Builds the label span shown in the first value cell. Its Id is "spnValue1Gen_" plus the
        /// row index, for example "spnValue1Gen_2" for rowIdxIntervals = 2. Its key is
        /// "EvaluationManagement.EvaluationScale.EvaluationScaleInclude.spnValue1Gen@".
        /// </summary>
        public virtual MVCViewSpan InitializeValue1GenElement(MVCViewElement parent, EvaluationScaleIntervalModelValueNode item, int rowIdxIntervals) {
            // One wrapper instance holding "Value" is shared by HelpText, Title and Text, so all
            // three hold the same object and show the same string.
            StringValueWrapper stringValueWrapper = new StringValueWrapper("Value");
            MVCViewSpan evaluationScale_EvaluationManagement_EvaluationScale_EvaluationScaleInclude_tdiIntervals_tblIntervals_trRow1_tblIntervals_rptIntervals_rpteIntervals_trRow1_IndexIdx_tdRightBoundary_tblBoundaryRight_trRow2_tdRightBoundaryValue1_spnValue1 = new MVCViewSpan("EvaluationManagement.EvaluationScale.EvaluationScaleInclude.spnValue1Gen@") {
                    Controller = this,
                    Id = string.Format("spnValue1Gen_{0}", rowIdxIntervals),
                    ParentElement = parent,
                    HelpText = stringValueWrapper,
                    Title = stringValueWrapper,
                    Text = stringValueWrapper};
            // Format values are exported only when Text is a StringFormatValueWrapper; otherwise
            // the span is returned without a data-sentencevalues attribute.
            if ((evaluationScale_EvaluationManagement_EvaluationScale_EvaluationScaleInclude_tdiIntervals_tblIntervals_trRow1_tblIntervals_rptIntervals_rpteIntervals_trRow1_IndexIdx_tdRightBoundary_tblBoundaryRight_trRow2_tdRightBoundaryValue1_spnValue1.Text is StringFormatValueWrapper)) {
                List<object> sentenceValuesObj = new List<object>();
                StringFormatValueWrapper sentenceValuesSFV = evaluationScale_EvaluationManagement_EvaluationScale_EvaluationScaleInclude_tdiIntervals_tblIntervals_trRow1_tblIntervals_rptIntervals_rpteIntervals_trRow1_IndexIdx_tdRightBoundary_tblBoundaryRight_trRow2_tdRightBoundaryValue1_spnValue1.Text as StringFormatValueWrapper;
                // Each format value becomes an object with an empty Text and a Value holding the
                // value, or an empty string when it has none. For example, values "5" and an unset
                // one give two entries, with Value "5" and Value "".
                foreach (var sentenceValueItem in sentenceValuesSFV.Values) {
                    sentenceValuesObj.Add(new {
                                Text = string.Empty,
                                Value = sentenceValueItem.HasValue ? sentenceValueItem.Value : string.Empty});
                }
                // The collected list is serialized by JsonHelper.SerializeToHtmlAttribute into the
                // data-sentencevalues attribute, keeping the order in which Values was enumerated.
                evaluationScale_EvaluationManagement_EvaluationScale_EvaluationScaleInclude_tdiIntervals_tblIntervals_trRow1_tblIntervals_rptIntervals_rpteIntervals_trRow1_IndexIdx_tdRightBoundary_tblBoundaryRight_trRow2_tdRightBoundaryValue1_spnValue1.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValuesObj);
            }
            return evaluationScale_EvaluationManagement_EvaluationScale_EvaluationScaleInclude_tdiIntervals_tblIntervals_trRow1_tblIntervals_rptIntervals_rpteIntervals_trRow1_IndexIdx_tdRightBoundary_tblBoundaryRight_trRow2_tdRightBoundaryValue1_spnValue1;
        }
    }
}
