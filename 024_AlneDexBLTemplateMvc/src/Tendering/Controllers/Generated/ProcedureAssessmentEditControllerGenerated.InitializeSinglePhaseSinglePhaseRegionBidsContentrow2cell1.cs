/*
 * Builds, once per controller, the bid-contents cell of a single-phase view: a six-column table
 * cell that holds a div, which holds a repeater over Model.ReplyAnalysisBidAssessment. Each of
 * these three fixed elements is kept in a controller field and built only while that field is
 * null. Each is linked to its parent through ParentElement and handed with a name to
 * AddViewElementInstance. For each model item and row index, the repeater's creator builds a table
 * with a labels row and an envelope-details row. These per-row methods return fresh elements
 * instead of filling fields, and every Id they set carries the row index.
 */
using Fenlalio.CommonLibrary.MvcLib.Actions.Results;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcBase;
using Newtonsoft.Json;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using System.Collections.Generic;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ProcedureAssessmentEditControllerGenerated : ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureAssessmentEditModel>
    {
        
        
        /// <summary>
        /// Entry point for the cell subtree. The null check makes a second call return without
        /// rebuilding the children or registering again.
        /// </summary>
        public virtual void InitializeSinglePhaseViewTableSinglePhaseSinglePhaseRegionBidsContentrow2cell1Element()
        {
            if ((this._divSinglePhaseViewDivTableSinglePhaseSumSinglePhaseRegionTblBidsContentTrrow2Tdcell1 == null))
            {
                ProcedureAssessmentEditControllerGenerated current = this;
                // The field is set in the same statement as the local and before any child is
                // built, so the div's initializer can read the field as its ParentElement.
                MVCViewTableCell localDivSinglePhaseViewDivTableSinglePhaseSumSinglePhaseRegionTblBidsContentTrrow2Tdcell1 = _divSinglePhaseViewDivTableSinglePhaseSumSinglePhaseRegionTblBidsContentTrrow2Tdcell1 = new MVCViewTableCell(null);
                localDivSinglePhaseViewDivTableSinglePhaseSumSinglePhaseRegionTblBidsContentTrrow2Tdcell1.Controller = this;
                localDivSinglePhaseViewDivTableSinglePhaseSumSinglePhaseRegionTblBidsContentTrrow2Tdcell1.Id = "divSinglePhaseView_divTableSinglePhase_sumSinglePhaseRegion_tblBidsContent_trrow2_tdcell1";
                localDivSinglePhaseViewDivTableSinglePhaseSumSinglePhaseRegionTblBidsContentTrrow2Tdcell1.CssClass = "EnvelopesContainer";
                // This stores whatever the row field holds at this moment, so the row must be
                // initialized before this method runs; if the field is still null, the cell gets
                // no parent link.
                localDivSinglePhaseViewDivTableSinglePhaseSumSinglePhaseRegionTblBidsContentTrrow2Tdcell1.ParentElement = _divSinglePhaseViewDivTableSinglePhaseSumSinglePhaseRegionTblBidsContentTrrow2;
                localDivSinglePhaseViewDivTableSinglePhaseSumSinglePhaseRegionTblBidsContentTrrow2Tdcell1.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(6);
                // The collection has to exist before the Add below, which would otherwise fail on
                // a null collection.
                _divSinglePhaseViewDivTableSinglePhaseSumSinglePhaseRegionTblBidsContentTrrow2Tdcell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // If the div was built earlier, this call does nothing and the next line adds that
                // existing instance. Its ParentElement is not refreshed, so it keeps the value it
                // got when it was built.
                InitializeSinglePhaseViewTableSinglePhaseSinglePhaseRegionBidsContentrow2cell1DivAllEnvelopesElement();
                this._divSinglePhaseViewDivTableSinglePhaseSumSinglePhaseRegionTblBidsContentTrrow2Tdcell1.ChildElements.Add(this._divSinglePhaseViewDivTableSinglePhaseSumSinglePhaseRegionTblBidsContentTrrow2Tdcell1DivDivAllEnvelopes);
                _divSinglePhaseViewDivTableSinglePhaseSumSinglePhaseRegionTblBidsContentTrrow2Tdcell1.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(6);
                // Registration comes last, after the cell's children are attached.
                AddViewElementInstance("SinglePhaseViewTableSinglePhaseSinglePhaseRegionBidsContentrow2cell1", _divSinglePhaseViewDivTableSinglePhaseSumSinglePhaseRegionTblBidsContentTrrow2Tdcell1);
            }
        }
        
        public virtual void InitializeSinglePhaseViewTableSinglePhaseSinglePhaseRegionBidsContentrow2cell1DivAllEnvelopesElement()
        {
            if ((this._divSinglePhaseViewDivTableSinglePhaseSumSinglePhaseRegionTblBidsContentTrrow2Tdcell1DivDivAllEnvelopes == null))
            {
                ProcedureAssessmentEditControllerGenerated current = this;
                MVCViewDiv localDivSinglePhaseViewDivTableSinglePhaseSumSinglePhaseRegionTblBidsContentTrrow2Tdcell1DivDivAllEnvelopes = _divSinglePhaseViewDivTableSinglePhaseSumSinglePhaseRegionTblBidsContentTrrow2Tdcell1DivDivAllEnvelopes = new MVCViewDiv(null);
                localDivSinglePhaseViewDivTableSinglePhaseSumSinglePhaseRegionTblBidsContentTrrow2Tdcell1DivDivAllEnvelopes.Controller = this;
                localDivSinglePhaseViewDivTableSinglePhaseSumSinglePhaseRegionTblBidsContentTrrow2Tdcell1DivDivAllEnvelopes.Id = "divSinglePhaseView_divTableSinglePhase_sumSinglePhaseRegion_tblBidsContent_trrow2_tdcell1_divDivAllEnvelopes";
                localDivSinglePhaseViewDivTableSinglePhaseSumSinglePhaseRegionTblBidsContentTrrow2Tdcell1DivDivAllEnvelopes.ParentElement = _divSinglePhaseViewDivTableSinglePhaseSumSinglePhaseRegionTblBidsContentTrrow2Tdcell1;
                // Created before the repeater initializer runs, so the Add that follows has a
                // collection to add to.
                _divSinglePhaseViewDivTableSinglePhaseSumSinglePhaseRegionTblBidsContentTrrow2Tdcell1DivDivAllEnvelopes.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeSinglePhaseViewTableSinglePhaseSinglePhaseRegionBidsContentrow2cell1DivAllEnvelopesAllReplysElement();
                this._divSinglePhaseViewDivTableSinglePhaseSumSinglePhaseRegionTblBidsContentTrrow2Tdcell1DivDivAllEnvelopes.ChildElements.Add(this._divSinglePhaseViewDivTableSinglePhaseSumSinglePhaseRegionTblBidsContentTrrow2Tdcell1DivDivAllEnvelopesRptAllReplys);
                AddViewElementInstance("SinglePhaseViewTableSinglePhaseSinglePhaseRegionBidsContentrow2cell1DivAllEnvelopes", _divSinglePhaseViewDivTableSinglePhaseSumSinglePhaseRegionTblBidsContentTrrow2Tdcell1DivDivAllEnvelopes);
            }
        }
        
        public virtual void InitializeSinglePhaseViewTableSinglePhaseSinglePhaseRegionBidsContentrow2cell1DivAllEnvelopesAllReplysElement()
        {
            if ((this._divSinglePhaseViewDivTableSinglePhaseSumSinglePhaseRegionTblBidsContentTrrow2Tdcell1DivDivAllEnvelopesRptAllReplys == null))
            {
                ProcedureAssessmentEditControllerGenerated current = this;
                MVCViewRepeater localDivSinglePhaseViewDivTableSinglePhaseSumSinglePhaseRegionTblBidsContentTrrow2Tdcell1DivDivAllEnvelopesRptAllReplys = _divSinglePhaseViewDivTableSinglePhaseSumSinglePhaseRegionTblBidsContentTrrow2Tdcell1DivDivAllEnvelopesRptAllReplys = new MVCViewRepeater(null);
                localDivSinglePhaseViewDivTableSinglePhaseSumSinglePhaseRegionTblBidsContentTrrow2Tdcell1DivDivAllEnvelopesRptAllReplys.Controller = this;
                localDivSinglePhaseViewDivTableSinglePhaseSumSinglePhaseRegionTblBidsContentTrrow2Tdcell1DivDivAllEnvelopesRptAllReplys.Id = "divSinglePhaseView_divTableSinglePhase_sumSinglePhaseRegion_tblBidsContent_trrow2_tdcell1_divDivAllEnvelopes_rptAllReplys";
                localDivSinglePhaseViewDivTableSinglePhaseSumSinglePhaseRegionTblBidsContentTrrow2Tdcell1DivDivAllEnvelopesRptAllReplys.ValueNode = () => { return Model.ReplyAnalysisBidAssessment; };
                localDivSinglePhaseViewDivTableSinglePhaseSumSinglePhaseRegionTblBidsContentTrrow2Tdcell1DivDivAllEnvelopesRptAllReplys.ParentElement = _divSinglePhaseViewDivTableSinglePhaseSumSinglePhaseRegionTblBidsContentTrrow2Tdcell1DivDivAllEnvelopes;
                // Per-row factory: it receives a row index and one item, and returns a repeater
                // element whose table is built from that item.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementCreator<AlneDex.Mvc.Marketplace.Tendering.Models.ReplyAnalysisBidAssessmentHelperModelValueNode> itemCreatorD1E131 = (int rowIdxAllReplys, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyAnalysisBidAssessmentHelperModelValueNode item) => 
                {{
                    // Ties the row element to the repeater field and to its row index.
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElement repeaterElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElement(this._divSinglePhaseViewDivTableSinglePhaseSumSinglePhaseRegionTblBidsContentTrrow2Tdcell1DivDivAllEnvelopesRptAllReplys, rowIdxAllReplys, null);
                    repeaterElement.Controller = this;
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElement repeaterelement = repeaterElement;
                    // Each row element holds exactly one item, and that item is the parent of the
                    // row's table.
                    MVCViewRepeaterElementItem repeaterElementItem = new MVCViewRepeaterElementItem(repeaterelement, null);
                    repeaterElementItem.ParentElement = repeaterelement;
                    repeaterelement.Items.Add(repeaterElementItem);
                    // The table is built through the chain of per-row methods below, with the row
                    // index passed down so every nested Id is unique per row.
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable replyTable = InitializeSinglePhaseViewTableSinglePhaseSinglePhaseRegionBidsContentrow2cell1DivAllEnvelopesAllReplysReplysReplyTableElement(repeaterElementItem, item, rowIdxAllReplys);
                    repeaterElementItem.Elements.Add(replyTable);
                    return repeaterelement;
                }};
                // The node is passed even when it is null. Only the NodeId assignment below is
                // guarded.
                localDivSinglePhaseViewDivTableSinglePhaseSumSinglePhaseRegionTblBidsContentTrrow2Tdcell1DivDivAllEnvelopesRptAllReplys.ElementCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterValueNodeElementsCreator<AlneDex.Mvc.Marketplace.Tendering.Models.ReplyAnalysisBidAssessmentHelperModelValueNode, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyAnalysisBidAssessmentHelperModel>(Model.ReplyAnalysisBidAssessment, itemCreatorD1E131);
                // The null test comes first so IsEnabled is never read on a null node. A null or
                // disabled node keeps whatever NodeId it already had.
                if ((!object.ReferenceEquals(Model.ReplyAnalysisBidAssessment, null) && Model.ReplyAnalysisBidAssessment.IsEnabled))
                {
                    MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(Model.ReplyAnalysisBidAssessment);
                    nodeId.Name = "divSinglePhaseView_divTableSinglePhase_sumSinglePhaseRegion_tblBidsContent_trrow2_tdcell1_divDivAllEnvelopes_rptAllReplys";
                    Model.ReplyAnalysisBidAssessment.NodeId = nodeId;
                }
                // Registered under its own name, separate from the per-row elements. Those are not
                // registered in this code.
                AddViewElementInstance("SinglePhaseViewTableSinglePhaseSinglePhaseRegionBidsContentrow2cell1DivAllEnvelopesAllReplys", _divSinglePhaseViewDivTableSinglePhaseSumSinglePhaseRegionTblBidsContentTrrow2Tdcell1DivDivAllEnvelopesRptAllReplys);
            }
        }
        
        /// <summary>
        /// Not cached: every call creates a new table. For row index 2 the Id ends in
        /// "_tblReplyTable_2".
        /// </summary>
        public virtual MVCViewTable InitializeSinglePhaseViewTableSinglePhaseSinglePhaseRegionBidsContentrow2cell1DivAllEnvelopesAllReplysReplysReplyTableElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyAnalysisBidAssessmentHelperModelValueNode item, int rowIdxAllReplys)
        {
            MVCViewTable result;
            AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.ProcedureAssessmentEditControllerGenerated current = this;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable table = result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null);
            table.Controller = this;
            table.Id = "divSinglePhaseView_divTableSinglePhase_sumSinglePhaseRegion_tblBidsContent_trrow2_tdcell1_divDivAllEnvelopes_rptAllReplys_rpteReplys_tblReplyTable_" + rowIdxAllReplys;
            table.CssClass = "EnvelopeTable";
            table.ParentElement = parent;
            table.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The labels row is added before the details row, so the labels come first in
            // ChildElements.
            MVCViewTableRow labelsRow = InitializeSinglePhaseViewTableSinglePhaseSinglePhaseRegionBidsContentrow2cell1DivAllEnvelopesAllReplysReplysReplyTablerow1Element(table, item, rowIdxAllReplys);
            table.ChildElements.Add(labelsRow);
            MVCViewTableRow inputsRow = InitializeSinglePhaseViewTableSinglePhaseSinglePhaseRegionBidsContentrow2cell1DivAllEnvelopesAllReplysReplysReplyTableRowEnvelopeDetailsElement(table, item, rowIdxAllReplys);
            table.ChildElements.Add(inputsRow);
            return result;
        }
        
        /// <summary>
        /// Builds the header row of one reply table. Its Id is the table Id plus "_trrow1", for
        /// example "..._tblReplyTable_2_trrow1".
        /// </summary>
        public virtual MVCViewTableRow InitializeSinglePhaseViewTableSinglePhaseSinglePhaseRegionBidsContentrow2cell1DivAllEnvelopesAllReplysReplysReplyTablerow1Element(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyAnalysisBidAssessmentHelperModelValueNode item, int rowIdxAllReplys)
        {
            MVCViewTableRow result;
            AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.ProcedureAssessmentEditControllerGenerated current = this;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow labelsRow = result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
            labelsRow.Controller = this;
            labelsRow.Id = "divSinglePhaseView_divTableSinglePhase_sumSinglePhaseRegion_tblBidsContent_trrow2_tdcell1_divDivAllEnvelopes_rptAllReplys_rpteReplys_tblReplyTable_" + rowIdxAllReplys + "_trrow1";
            labelsRow.CssClass = "SeparatorTitle";
            labelsRow.ParentElement = parent;
            // A fresh cell collection per row; the six cells are appended in the order cell1 to
            // cell6.
            labelsRow.Cells = new MVCViewTableCellCollection();
            MVCViewTableCell arrivalOrderLabel = InitializeSinglePhaseViewTableSinglePhaseSinglePhaseRegionBidsContentrow2cell1DivAllEnvelopesAllReplysReplysReplyTablerow1cell1Element(labelsRow, item, rowIdxAllReplys);
            labelsRow.Cells.Add(arrivalOrderLabel);
            MVCViewTableCell scoreLabel = InitializeSinglePhaseViewTableSinglePhaseSinglePhaseRegionBidsContentrow2cell1DivAllEnvelopesAllReplysReplysReplyTablerow1cell2Element(labelsRow, item, rowIdxAllReplys);
            labelsRow.Cells.Add(scoreLabel);
            MVCViewTableCell criteriaWeightLabel = InitializeSinglePhaseViewTableSinglePhaseSinglePhaseRegionBidsContentrow2cell1DivAllEnvelopesAllReplysReplysReplyTablerow1cell3Element(labelsRow, item, rowIdxAllReplys);
            labelsRow.Cells.Add(criteriaWeightLabel);
            MVCViewTableCell weightedGradeLabel = InitializeSinglePhaseViewTableSinglePhaseSinglePhaseRegionBidsContentrow2cell1DivAllEnvelopesAllReplysReplysReplyTablerow1cell4Element(labelsRow, item, rowIdxAllReplys);
            labelsRow.Cells.Add(weightedGradeLabel);
            MVCViewTableCell metallicCriteriaLabel = InitializeSinglePhaseViewTableSinglePhaseSinglePhaseRegionBidsContentrow2cell1DivAllEnvelopesAllReplysReplysReplyTablerow1cell5Element(labelsRow, item, rowIdxAllReplys);
            labelsRow.Cells.Add(metallicCriteriaLabel);
            MVCViewTableCell totalScoreLabel = InitializeSinglePhaseViewTableSinglePhaseSinglePhaseRegionBidsContentrow2cell1DivAllEnvelopesAllReplysReplysReplyTablerow1cell6Element(labelsRow, item, rowIdxAllReplys);
            labelsRow.Cells.Add(totalScoreLabel);
            return result;
        }
        
        /// <summary>
        /// One header cell that wraps a single span. Its Id appends "_tdcell1" to the row Id.
        /// </summary>
        public virtual MVCViewTableCell InitializeSinglePhaseViewTableSinglePhaseSinglePhaseRegionBidsContentrow2cell1DivAllEnvelopesAllReplysReplysReplyTablerow1cell1Element(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyAnalysisBidAssessmentHelperModelValueNode item, int rowIdxAllReplys)
        {
            MVCViewTableCell result;
            AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.ProcedureAssessmentEditControllerGenerated current = this;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell cell = result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
            cell.Controller = this;
            cell.Id = "divSinglePhaseView_divTableSinglePhase_sumSinglePhaseRegion_tblBidsContent_trrow2_tdcell1_divDivAllEnvelopes_rptAllReplys_rpteReplys_tblReplyTable_" + rowIdxAllReplys + "_trrow1_tdcell1";
            cell.ParentElement = parent;
            // Created here so the span can be added right after it is built.
            cell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewSpan divArrivalOrder = InitializeSinglePhaseViewTableSinglePhaseSinglePhaseRegionBidsContentrow2cell1DivAllEnvelopesAllReplysReplysReplyTablerow1cell1span1Element(cell, item, rowIdxAllReplys);
            cell.ChildElements.Add(divArrivalOrder);
            return result;
        }
        
        /// <summary>
        /// Builds the span that shows the item's arrival order and, when its text is a format
        /// wrapper, also adds a data attribute holding the format arguments.
        /// </summary>
        public virtual MVCViewSpan InitializeSinglePhaseViewTableSinglePhaseSinglePhaseRegionBidsContentrow2cell1DivAllEnvelopesAllReplysReplysReplyTablerow1cell1span1Element(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyAnalysisBidAssessmentHelperModelValueNode item, int rowIdxAllReplys)
        {
            MVCViewSpan result;
            AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.ProcedureAssessmentEditControllerGenerated current = this;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan divArrivalOrder = result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null);
            divArrivalOrder.Controller = this;
            divArrivalOrder.Id = "divSinglePhaseView_divTableSinglePhase_sumSinglePhaseRegion_tblBidsContent_trrow2_tdcell1_divDivAllEnvelopes_rptAllReplys_rpteReplys_tblReplyTable_" + rowIdxAllReplys + "_trrow1_tdcell1_spnspan1";
            divArrivalOrder.ParentElement = parent;
            // Text is the ArrivalOrder wrapper itself, not its inner value, and only when both the
            // item and its ArrivalOrder have a value. Otherwise Text is null and the type test
            // below fails, so no attribute is written.
            divArrivalOrder.Text = (item.HasValue && item.Value.ArrivalOrder.HasValue ? item.Value.ArrivalOrder : null);
            // Only a StringFormatValueWrapper gets the data-sentencevalues attribute; any other
            // text leaves Attributes untouched.
            if ((divArrivalOrder.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
            {
                List<object> FormatArguments = new List<object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper wrapper = divArrivalOrder.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                // One argument per entry in wrapper.Values, in the same order.
                foreach (IValueWrapper<string> val in wrapper.Values)
                {
                    // The key is always empty. A value without content becomes an empty string, so
                    // the argument list keeps one entry per value.
                    FormatArguments.Add(new {
                        key = string.Empty,
                        value = (val.HasValue ? val.Value : string.Empty)
                    });
                }
                // For values "3" and one without content, the list holds two objects: one with
                // value "3" and one with an empty value, both with empty keys. The list is
                // serialized through JsonHelper into the attribute.
                divArrivalOrder.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(FormatArguments);
            }
            return result;
        }
    }
}
