/*
 * Builds, for one row of a rule grid, a repeater view element that shows the winners of a
 * tie-breaking rule as table rows, each holding one cell with a span for the winner's label. The
 * repeater method hands the repeater a creator callback. For each winner item the callback
 * receives, it wraps a row element and item and calls the row method, which calls the cell method,
 * which in turn calls the span method, and each child is linked to its parent. Element ids combine
 * the rule-grid row index and the winner row index so nested elements stay distinct across rows.
 * When a bound model value is present and enabled, a node identifier named after the element id is
 * attached to it.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using System;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ComparativeEvaluationEditControllerGenerated : ProcedureDocumentControllerBase<ComparativeEvaluationEditModel>
	{
		/// <summary>
		/// Initializes an element for •«WinnersP2Gen»•«MultiWinnersWinners». •{multiWinner.Winners}•element.
		/// </summary>
		/// <param name="parent">Parent element for the element being initialized.</param>
		/// <param name="item">•«item»•Instance of the •{ruleGrid}•element being initialized.</param>
		/// <param name="rowIdxRuleGrid">Index of the row in the •{ruleGrid}•element.</param>
		/// <returns>Initialized •{multiWinner.Winners}•element.</returns>
		public virtual MVCViewRepeater InitializeWinnersP2GenMultiWinnersWinnersElement(MVCViewElement parent, TieBreakingRuleModelValueNode item, int rowIdxRuleGrid)
		{
			// The id embeds the rule-grid row index; for row 2 it becomes
			// "tdWinnersP2Gen_tblMultiWinners_2_rptWinners", so repeaters of different rule rows
			// get different ids.
			MVCViewRepeater tdWinnersP2GenTblMultiWinnersRptWinners = new MVCViewRepeater() { Controller = this, Id = string.Format("tdWinnersP2Gen_tblMultiWinners_{0}_rptWinners", rowIdxRuleGrid) };
				// ValueNode is a lambda, so RuleWinners is read from item each time the delegate
				// runs, not when this line executes.
				tdWinnersP2GenTblMultiWinnersRptWinners.ValueNode = () => { return ((TieBreakingRuleModelGenerated)item.Value).RuleWinners; };
			tdWinnersP2GenTblMultiWinnersRptWinners.ParentElement = parent;
			// The callback receives a winner row index and winner item and returns a repeater
			// element containing a single item that holds the winner table row.
			MVCViewRepeaterElementCreator<TieBreakingRuleWinnerModelValueNode> elementCreator = new MVCViewRepeaterElementCreator<TieBreakingRuleWinnerModelValueNode>((rowIdxWinners, winnersItem) =>
			{
				// The row element is tied to this repeater and to its winner row index.
				MVCViewRepeaterElement rowElement = new MVCViewRepeaterElement(tdWinnersP2GenTblMultiWinnersRptWinners, rowIdxWinners) { Controller = this };

				// The item gets the row element both as constructor argument and as ParentElement,
				// then is added as the row element's only item.
				MVCViewRepeaterElementItem rowItem = new MVCViewRepeaterElementItem(rowElement);
				rowItem.ParentElement = rowElement;
				rowElement.Items.Add(rowItem);

				// Both row indices and both model items are passed down so each descendant can
				// build its own id and bind to the winner's data.
				MVCViewTableRow tdWinnersP2GenTblMultiWinnersRptWinnersRpteMultiWinnersTrWinner = InitializeWinnersP2GenMultiWinnersWinnersMultiWinnersWinnerElement(rowItem, winnersItem, rowIdxWinners, item, rowIdxRuleGrid);
				rowItem.Elements.Add(tdWinnersP2GenTblMultiWinnersRptWinnersRpteMultiWinnersTrWinner);

				return rowElement;
			});
			// Unlike ValueNode, this argument casts item.Value and reads RuleWinners immediately,
			// when this method runs.
			tdWinnersP2GenTblMultiWinnersRptWinners.ElementCreator = new MVCViewRepeaterValueNodeElementsCreator<TieBreakingRuleWinnerModelValueNode, TieBreakingRuleWinnerModel>(
				((TieBreakingRuleModelGenerated)item.Value).RuleWinners, elementCreator);		
			// A node identifier is attached only if the item has a value, RuleWinners is not null
			// and it is enabled; otherwise RuleWinners' NodeId is left untouched.
			if (item.HasValue && ((TieBreakingRuleModelGenerated)item.Value).RuleWinners != null && ((TieBreakingRuleModelGenerated)item.Value).RuleWinners.IsEnabled)
			{
				MVCViewElementNodeIdentifier tdWinnersP2Gen_tblMultiWinners__rptWinners__nodeId = new MVCViewElementNodeIdentifier(((TieBreakingRuleModelGenerated)item.Value).RuleWinners);
				// The identifier's name equals the repeater's Id, which links the model node to
				// this element.
				tdWinnersP2Gen_tblMultiWinners__rptWinners__nodeId.Name = string.Format("tdWinnersP2Gen_tblMultiWinners_{0}_rptWinners", rowIdxRuleGrid);
				((TieBreakingRuleModelGenerated)item.Value).RuleWinners.NodeId = tdWinnersP2Gen_tblMultiWinners__rptWinners__nodeId;
			}
			// The repeater's ElementCreator, ValueNode and ParentElement are all set by this
			// point.
			return tdWinnersP2GenTblMultiWinnersRptWinners;
		}

		/// <summary>
		/// Initializes an element for •{multiWinner.WinnerRow}•row element in iterator of •«WinnersP2Gen»•«MultiWinners». •{multiWinner.Winners}•element.
		/// </summary>
		/// <param name="parent">Parent element for the element being initialized.</param>
		/// <param name="winnersItem">•«item»•Instance of the •{multiWinner.Winners}•element being initialized.</param>
		/// <param name="rowIdxWinners">Index of the row in the •{multiWinner.Winners}•element.</param>
		/// <param name="item">•«item»•Instance of the •{ruleGrid}•element being initialized.</param>
		/// <param name="rowIdxRuleGrid">Index of the row in the •{ruleGrid}•element.</param>
		/// <returns>Initialized •{multiWinner.WinnerRow}•element.</returns>
		public virtual MVCViewTableRow InitializeWinnersP2GenMultiWinnersWinnersMultiWinnersWinnerElement(MVCViewElement parent, TieBreakingRuleWinnerModelValueNode winnersItem, int rowIdxWinners, TieBreakingRuleModelValueNode item, int rowIdxRuleGrid)
		{
			// For rule row 1 and winner row 3 the id is
			// "tdWinnersP2Gen_tblMultiWinners_1_rptWinners_rpteMultiWinners_trWinner_3".
			MVCViewTableRow tdWinnersP2GenTblMultiWinnersRptWinnersRpteMultiWinnersTrWinner = new MVCViewTableRow() { Controller = this, Id = string.Format("tdWinnersP2Gen_tblMultiWinners_{0}_rptWinners_rpteMultiWinners_trWinner_{1}", rowIdxRuleGrid, rowIdxWinners) };
			tdWinnersP2GenTblMultiWinnersRptWinnersRpteMultiWinnersTrWinner.ParentElement = parent;
			// The Cells collection must exist before the cell is added; the row ends up with
			// exactly one cell.
			tdWinnersP2GenTblMultiWinnersRptWinnersRpteMultiWinnersTrWinner.Cells = new MVCViewTableCellCollection();
		
			// The row is passed as the cell's parent, so the cell's ParentElement points back to
			// this row.
			MVCViewTableCell tdWinnersP2GenTblMultiWinnersRptWinnersRpteMultiWinnersTrWinnerTdCell1 = InitializeWinnersP2GenMultiWinnersWinnersMultiWinnersWinnerCell1Element(tdWinnersP2GenTblMultiWinnersRptWinnersRpteMultiWinnersTrWinner, winnersItem, rowIdxWinners, item, rowIdxRuleGrid);
			tdWinnersP2GenTblMultiWinnersRptWinnersRpteMultiWinnersTrWinner.Cells.Add(tdWinnersP2GenTblMultiWinnersRptWinnersRpteMultiWinnersTrWinnerTdCell1);
			return tdWinnersP2GenTblMultiWinnersRptWinnersRpteMultiWinnersTrWinner;
		}


		/// <summary>
		/// Initializes an element for •tdCell1 •element.
		/// </summary>
		/// <param name="parent">Parent element for the element being initialized.</param>
		/// <param name="winnersItem">•«item»•Instance of the •{multiWinner.Winners}•element being initialized.</param>
		/// <param name="rowIdxWinners">Index of the row in the •{multiWinner.Winners}•element.</param>
		/// <param name="item">•«item»•Instance of the •{ruleGrid}•element being initialized.</param>
		/// <param name="rowIdxRuleGrid">Index of the row in the •{ruleGrid}•element.</param>
		/// <returns>Initialized •tdCell1•element.</returns>
		public virtual MVCViewTableCell InitializeWinnersP2GenMultiWinnersWinnersMultiWinnersWinnerCell1Element(MVCViewElement parent, TieBreakingRuleWinnerModelValueNode winnersItem, int rowIdxWinners, TieBreakingRuleModelValueNode item, int rowIdxRuleGrid)
		{
			// The cell id is the row id with "_tdCell1" appended, keeping it unique per rule row
			// and winner row.
			MVCViewTableCell tdWinnersP2GenTblMultiWinnersRptWinnersRpteMultiWinnersTrWinnerTdCell1 = new MVCViewTableCell() { Controller = this, Id = string.Format("tdWinnersP2Gen_tblMultiWinners_{0}_rptWinners_rpteMultiWinners_trWinner_{1}_tdCell1", rowIdxRuleGrid, rowIdxWinners) };
			tdWinnersP2GenTblMultiWinnersRptWinnersRpteMultiWinnersTrWinnerTdCell1.ParentElement = parent;
			// ChildElements is created here and receives only the winner span.
			tdWinnersP2GenTblMultiWinnersRptWinnersRpteMultiWinnersTrWinnerTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
		
			MVCViewSpan tdWinnersP2GenTblMultiWinnersRptWinnersRpteMultiWinnersTrWinnerTdCell1SpnWinner = InitializeWinnersP2GenMultiWinnersWinnersMultiWinnersWinnerCell1WinnerElement(tdWinnersP2GenTblMultiWinnersRptWinnersRpteMultiWinnersTrWinnerTdCell1, winnersItem, rowIdxWinners, item, rowIdxRuleGrid);
			tdWinnersP2GenTblMultiWinnersRptWinnersRpteMultiWinnersTrWinnerTdCell1.ChildElements.Add(tdWinnersP2GenTblMultiWinnersRptWinnersRpteMultiWinnersTrWinnerTdCell1SpnWinner);
			return tdWinnersP2GenTblMultiWinnersRptWinnersRpteMultiWinnersTrWinnerTdCell1;
		}


		/// <summary>
		/// Initializes an element for •spnWinner •element.
		/// </summary>
		/// <param name="parent">Parent element for the element being initialized.</param>
		/// <param name="winnersItem">•«item»•Instance of the •spnWinner•element being initialized.</param>
		/// <param name="rowIdxWinners">Index of the row in the •spnWinner•element.</param>
		/// <param name="item">•«item»•Instance of the •{ruleGrid}•element being initialized.</param>
		/// <param name="rowIdxRuleGrid">Index of the row in the •{ruleGrid}•element.</param>
		/// <returns>Initialized •spnWinner•element.</returns>
		public virtual MVCViewSpan InitializeWinnersP2GenMultiWinnersWinnersMultiWinnersWinnerCell1WinnerElement(MVCViewElement parent, TieBreakingRuleWinnerModelValueNode winnersItem, int rowIdxWinners, TieBreakingRuleModelValueNode item, int rowIdxRuleGrid)
		{
			// The span id extends the cell id with "_spnWinner"; the same string is reused later
			// as the node identifier name.
			MVCViewSpan tdWinnersP2GenTblMultiWinnersRptWinnersRpteMultiWinnersTrWinnerTdCell1SpnWinner = new MVCViewSpan() { Controller = this, Id = string.Format("tdWinnersP2Gen_tblMultiWinners_{0}_rptWinners_rpteMultiWinners_trWinner_{1}_tdCell1_spnWinner", rowIdxRuleGrid, rowIdxWinners) };
				// Bound lazily to WinnerLabel, just as the repeater is bound to RuleWinners.
				tdWinnersP2GenTblMultiWinnersRptWinnersRpteMultiWinnersTrWinnerTdCell1SpnWinner.ValueNode = () => { return ((TieBreakingRuleWinnerModelGenerated)winnersItem.Value).WinnerLabel; };
			tdWinnersP2GenTblMultiWinnersRptWinnersRpteMultiWinnersTrWinnerTdCell1SpnWinner.ParentElement = parent;
				// Text gets WinnerLabel only when the winner item has a value and the label has a
				// value; in every other case Text is null.
				tdWinnersP2GenTblMultiWinnersRptWinnersRpteMultiWinnersTrWinnerTdCell1SpnWinner.Text = winnersItem.HasValue && ((TieBreakingRuleWinnerModelGenerated)winnersItem.Value).WinnerLabel.HasValue ? ((TieBreakingRuleWinnerModelGenerated)winnersItem.Value).WinnerLabel : null;
			// When the label is a StringFormatValueWrapper, its format arguments are serialized
			// into an attribute; null or other text skips this block.
			if (tdWinnersP2GenTblMultiWinnersRptWinnersRpteMultiWinnersTrWinnerTdCell1SpnWinner.Text is StringFormatValueWrapper)
			{
				
				var sentenceValues = new System.Collections.Generic.List<object>();
				
				var asStringFormat = tdWinnersP2GenTblMultiWinnersRptWinnersRpteMultiWinnersTrWinnerTdCell1SpnWinner.Text as StringFormatValueWrapper;
				// Arguments are visited in the wrapper's Values order, and the list keeps that
				// order.
				foreach (IValueWrapper<string> sentenceValue in asStringFormat.Values)
				{
					// Each argument becomes an object with an empty key and its value, or an empty
					// string if it has none; for arguments "A" and an unset one the list is {key
					// "", value "A"}, {key "", value ""}.
					sentenceValues.Add(new { key = string.Empty, value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });
				}

				// The list is serialized with JsonHelper into the span's "data-sentencevalues"
				// attribute.
				tdWinnersP2GenTblMultiWinnersRptWinnersRpteMultiWinnersTrWinnerTdCell1SpnWinner.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}
			
		// This uses the same test as the repeater, with a null check on WinnerLabel before
		// IsEnabled is read.
		if (winnersItem.HasValue && ((TieBreakingRuleWinnerModelGenerated)winnersItem.Value).WinnerLabel != null && ((TieBreakingRuleWinnerModelGenerated)winnersItem.Value).WinnerLabel.IsEnabled)
			{
				MVCViewElementNodeIdentifier tdWinnersP2Gen_tblMultiWinners_rptWinners_rpteMultiWinners_trWinner_tdCell1_spnWinner_nodeId = new MVCViewElementNodeIdentifier(((TieBreakingRuleWinnerModelGenerated)winnersItem.Value).WinnerLabel);
				// The name equals the span Id, which links the WinnerLabel node to this span.
				tdWinnersP2Gen_tblMultiWinners_rptWinners_rpteMultiWinners_trWinner_tdCell1_spnWinner_nodeId.Name = string.Format("tdWinnersP2Gen_tblMultiWinners_{0}_rptWinners_rpteMultiWinners_trWinner_{1}_tdCell1_spnWinner", rowIdxRuleGrid, rowIdxWinners);
				((TieBreakingRuleWinnerModelGenerated)winnersItem.Value).WinnerLabel.NodeId = tdWinnersP2Gen_tblMultiWinners_rptWinners_rpteMultiWinners_trWinner_tdCell1_spnWinner_nodeId;
			}
			// The span is returned to the cell method, which adds it to the cell's children.
			return tdWinnersP2GenTblMultiWinnersRptWinnersRpteMultiWinnersTrWinnerTdCell1SpnWinner;
		}
	}
}
