/*
 * Builds the body of one evaluation-sheet item tab. The tab holds a table of repeated phases,
 * followed by a rank region. Each method creates one element, links it to the parent it receives,
 * builds its own children, and returns it so the caller can add it. The item node and its tab
 * index, and the phase node and its phase index for per-phase elements, are passed down so that
 * every Id is unique per tab and per phase. Nothing here is cached in a field or registered by
 * name, so each call builds a new subtree.
 */
using AlneDex.BLTemplate.Services.Contracts.Tendering.DTO;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validations;
using System;
using System.Web.UI.WebControls;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class EvaluationSheetEditControllerGenerated : ProcedureDocumentControllerBase<Models.EvaluationSheetEditModel>
	{
		#region Form Form_1 Element Creators
		/// <summary>
		/// Builds the tab for the item at rowIdxTabItems. Every tab built here reads the same
		/// tab-manager field at the time of the call, so all tabs share whatever manager that field
		/// holds then.
		/// </summary>
		public virtual MVCViewTab InitializeSheetItemTabElement(MVCViewElement parent, EvaluationSheetItemModelValueNode item, int rowIdxTabItems)
		{
			// One empty wrapper object is shared by HelpText and Title. The tab's visible caption
			// comes from AssociatedLabel, which is set further down.
			var strEmptyWrapper = new StringValueWrapper("");
			// The tab Id carries the tab index, so tab 3 becomes "tabSheetItemTab_3". A click on
			// the tab posts back to TabItemsGoToTab by AJAX, submitting and blocking the form.
			MVCViewTab tabSheetItemTabElement = new MVCViewTab("BusinessLine.Tendering.EvaluationSheetEdit.tabSheetItemTab@")
			{
				Controller = this,
				Id = string.Format("tabSheetItemTab_{0}", rowIdxTabItems),
				ParentElement = parent,
				HelpText = strEmptyWrapper,
				Title = strEmptyWrapper,
				TabManager = _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRowItemsTdCell1TabmTabItems
			};

			// Triggers
			tabSheetItemTabElement.OnClick.Add(new MVCViewElementPostBackTrigger()
			{
				AreaName = this.AreaName,
				ControllerName = this.ControllerName,
				BypassFormSubmit = false,
				ActionName = "TabItemsGoToTab",
				UseAjax = true,
				BlockForm = true,
			});

			// Childs
			tabSheetItemTabElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			// The sheet table is added before the rank region, so the phases are rendered above it
			// inside the tab.
			var tabSheetItemTabTblSheetTableElement = InitializeSheetItemTabSheetTableElement(tabSheetItemTabElement, item, rowIdxTabItems);
			// The table is added only after InitializeSheetItemTabSheetTableElement has filled its
			// whole phase subtree.
			tabSheetItemTabElement.ChildElements.Add(tabSheetItemTabTblSheetTableElement);

			// The rank region gets the same tab as its parent and the same item and index as the
			// sheet table.
			var tabSheetItemTabRankRegionElement = InitializeRankRegionElement(tabSheetItemTabElement, item, rowIdxTabItems);
			tabSheetItemTabElement.ChildElements.Add(tabSheetItemTabRankRegionElement);

			// Associated Label for Tab1
			MVCViewLabel evaluationSheetItemTabLabelElement = new MVCViewLabel("BusinessLine.Tendering.EvaluationSheetEdit.tabSheetItemTab@")
            {
				Id = string.Format("tabSheetItemTab_{0}_SheetItemTabLabel", rowIdxTabItems),
				Controller = this,
                Text = new StringValueWrapper("Evaluation Sheet Analysis")
			};

			// The label is attached as AssociatedLabel, not added to ChildElements, so it serves
			// as the caption and not as body content. Its Id for tab 3 is
			// "tabSheetItemTab_3_SheetItemTabLabel", and its text is the same fixed string for
			// every item.
			tabSheetItemTabElement.AssociatedLabel = evaluationSheetItemTabLabelElement;
			// Service Action Configuration
			base.GetServiceActionConfiguration(new string[] {"EvaluationSheetEdit.TabItemsGoToTab",}, tabSheetItemTabElement);
			// The service action configuration is applied once the trigger, children and label are
			// all in place.
			return tabSheetItemTabElement; 
		}
		/// <summary>
		/// Wraps the phases repeater in a table with CssClass "Form". The repeater is its only
		/// child.
		/// </summary>
		public virtual MVCViewTable InitializeSheetItemTabSheetTableElement(MVCViewElement parent, EvaluationSheetItemModelValueNode item, int rowIdxTabItems)
		{
			MVCViewTable tabSheetItemTabTblSheetTableElement = new MVCViewTable(null)
			{
				Controller = this,
				Id = string.Format("tabSheetItemTab_{0}_tblSheetTable", rowIdxTabItems),
				CssClass = "Form",
				ParentElement = parent,
			};

			// Childs
			tabSheetItemTabTblSheetTableElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			// The repeater receives this table as its parent, giving the chain tab, then table,
			// then repeater.
			var tabSheetItemTabTblSheetTableRptPhasesElement = InitializePhasesElement(tabSheetItemTabTblSheetTableElement, item, rowIdxTabItems);
			tabSheetItemTabTblSheetTableElement.ChildElements.Add(tabSheetItemTabTblSheetTableRptPhasesElement);
            return tabSheetItemTabTblSheetTableElement;
		}
		/// <summary>
		/// Builds the repeater over item.Value.Phases. The Id uses only the tab index, as in
		/// "rptPhases_2", because each tab has exactly one phases repeater.
		/// </summary>
		public virtual MVCViewRepeater InitializePhasesElement(MVCViewElement parent, EvaluationSheetItemModelValueNode item, int rowIdxTabItems)
		{
			MVCViewRepeater tabSheetItemTabTblSheetTableRptPhasesElement = new MVCViewRepeater(null)
			{
				Controller = this,
				Id = string.Format("rptPhases_{0}", rowIdxTabItems),
				ValueNode = () => item.Value.Phases,
				ParentElement = parent,
			};

			// Item Creators
			MVCViewRepeaterElementCreator<EvaluationSheetPhaseModelValueNode> rptPhasesElementCreator = (rowIdxPhases, phasesItem) =>
			{
				// The creator runs once per phase with that phase's index and node. It captures
				// item and rowIdxTabItems, so every row Id it builds contains both indices.
				MVCViewRepeaterElement tabSheetItemTabTblSheetTableRptPhasesRptePhaseItemElement = new MVCViewRepeaterElement(tabSheetItemTabTblSheetTableRptPhasesElement, rowIdxPhases, null)
				{
					Controller = this,
				};
				 
				// The repeater item is given its parent twice, once through the constructor and
				// once through ParentElement, and is then added to Items. All three links are set
				// here by hand.
				MVCViewRepeaterElementItem tabSheetItemTabTblSheetTableRptPhasesRptePhaseItemRepeaterItemElement = new MVCViewRepeaterElementItem(tabSheetItemTabTblSheetTableRptPhasesRptePhaseItemElement, null);
				tabSheetItemTabTblSheetTableRptPhasesRptePhaseItemRepeaterItemElement.ParentElement = tabSheetItemTabTblSheetTableRptPhasesRptePhaseItemElement;

				// The inner item goes into Items before its rows are built. The rows are then
				// appended in call order: separator, title, help, evaluations and second
				// separator.
				tabSheetItemTabTblSheetTableRptPhasesRptePhaseItemElement.Items.Add(tabSheetItemTabTblSheetTableRptPhasesRptePhaseItemRepeaterItemElement);

				// Each row builder gets the inner repeater item as its parent, along with the
				// phase node, the item node and both indices.
				var tabSheetItemTabTblSheetTableRptPhasesRptePhaseItemTrSeparatorElement = InitializePhasesPhaseItemSeparatorElement(tabSheetItemTabTblSheetTableRptPhasesRptePhaseItemRepeaterItemElement, phasesItem, rowIdxPhases, item, rowIdxTabItems);
				tabSheetItemTabTblSheetTableRptPhasesRptePhaseItemRepeaterItemElement.Elements.Add(tabSheetItemTabTblSheetTableRptPhasesRptePhaseItemTrSeparatorElement);

				var tabSheetItemTabTblSheetTableRptPhasesRptePhaseItemTrPhaseTitleElement = InitializePhasesPhaseItemPhaseTitleElement(tabSheetItemTabTblSheetTableRptPhasesRptePhaseItemRepeaterItemElement, phasesItem, rowIdxPhases, item, rowIdxTabItems);
				tabSheetItemTabTblSheetTableRptPhasesRptePhaseItemRepeaterItemElement.Elements.Add(tabSheetItemTabTblSheetTableRptPhasesRptePhaseItemTrPhaseTitleElement);

				// The help row comes between the title and the evaluations, following the order of
				// these Add calls.
				var tabSheetItemTabTblSheetTableRptPhasesRptePhaseItemTrHelpElement = InitializePhasesPhaseItemHelpElement(tabSheetItemTabTblSheetTableRptPhasesRptePhaseItemRepeaterItemElement, phasesItem, rowIdxPhases, item, rowIdxTabItems);
				tabSheetItemTabTblSheetTableRptPhasesRptePhaseItemRepeaterItemElement.Elements.Add(tabSheetItemTabTblSheetTableRptPhasesRptePhaseItemTrHelpElement);

				// The evaluations row receives the same phase and item context, so anything built
				// inside it can include both indices in its Ids.
				var tabSheetItemTabTblSheetTableRptPhasesRptePhaseItemTrEvaluationsElement = InitializePhasesPhaseItemEvaluationsElement(tabSheetItemTabTblSheetTableRptPhasesRptePhaseItemRepeaterItemElement, phasesItem, rowIdxPhases, item, rowIdxTabItems);
				tabSheetItemTabTblSheetTableRptPhasesRptePhaseItemRepeaterItemElement.Elements.Add(tabSheetItemTabTblSheetTableRptPhasesRptePhaseItemTrEvaluationsElement);
				var tabSheetItemTabTblSheetTableRptPhasesRptePhaseItemTrSeparator2Element = InitializePhasesPhaseItemSeparator2Element(tabSheetItemTabTblSheetTableRptPhasesRptePhaseItemRepeaterItemElement, phasesItem, rowIdxPhases, item, rowIdxTabItems);
				tabSheetItemTabTblSheetTableRptPhasesRptePhaseItemRepeaterItemElement.Elements.Add(tabSheetItemTabTblSheetTableRptPhasesRptePhaseItemTrSeparator2Element);

				// The creator returns the outer repeater element, not the inner item that holds
				// the rows.
				return tabSheetItemTabTblSheetTableRptPhasesRptePhaseItemElement;
			};

			// The creator reads item.Value.Phases right away, unlike ValueNode, which is only a
			// lambda. This line therefore needs item.Value to be non-null even when the block
			// below is skipped.
			tabSheetItemTabTblSheetTableRptPhasesElement.ElementCreator = new MVCViewRepeaterValueNodeElementsCreator<EvaluationSheetPhaseModelValueNode, EvaluationSheetPhaseModel>(item.Value.Phases, rptPhasesElementCreator);

	        // Repeater Item Identification for Add and Remove.
	        if (item.HasValue && null != item.Value.Phases && item.Value.Phases.IsEnabled)
	        { 
	            MVCViewElementNodeIdentifier identifier = new MVCViewElementNodeIdentifier(item.Value.Phases);
	            // The identifier name must equal the repeater Id built above, "rptPhases_{0}", so
	            // that add and remove requests resolve to this repeater. For tab index 2 both read
	            // "rptPhases_2".
	            identifier.Name = string.Format("rptPhases_{0}", rowIdxTabItems);
	            // The node Id is set only when the item has a value and Phases is present and
	            // enabled. In every other case Phases keeps its previous NodeId.
	            item.Value.Phases.NodeId = identifier;
	        }

            // The repeater is returned with its ElementCreator set, ready for the caller to add to
            // the table.
            return tabSheetItemTabTblSheetTableRptPhasesElement;
		}
		/// <summary>
		/// Builds a row with a single cell. For tab 2 and phase 1 its Id is
		/// "rptPhases_2_rptePhaseItem_trSeparator_1".
		/// </summary>
		public virtual MVCViewTableRow InitializePhasesPhaseItemSeparatorElement(MVCViewElement parent, EvaluationSheetPhaseModelValueNode phasesItem, int rowIdxPhases, EvaluationSheetItemModelValueNode item, int rowIdxTabItems)
		{
			MVCViewTableRow tabSheetItemTabTblSheetTableRptPhasesRptePhaseItemTrSeparatorElement = new MVCViewTableRow(null)
			{
				Controller = this,
				Id = string.Format("rptPhases_{0}_rptePhaseItem_trSeparator_{1}", rowIdxTabItems, rowIdxPhases),
				ParentElement = parent,
			};

			// Cells
			tabSheetItemTabTblSheetTableRptPhasesRptePhaseItemTrSeparatorElement.Cells = new MVCViewTableCellCollection();
			// The cell receives this row as its parent and the same indices, so its Id extends the
			// row Id with "_tdCellSeparator".
			var tabSheetItemTabTblSheetTableRptPhasesRptePhaseItemTrSeparatorCellSeparatorElement = InitializePhasesPhaseItemSeparatorCellSeparatorElement(tabSheetItemTabTblSheetTableRptPhasesRptePhaseItemTrSeparatorElement, phasesItem, rowIdxPhases, item, rowIdxTabItems);
				tabSheetItemTabTblSheetTableRptPhasesRptePhaseItemTrSeparatorElement.Cells.Add(tabSheetItemTabTblSheetTableRptPhasesRptePhaseItemTrSeparatorCellSeparatorElement);

			return tabSheetItemTabTblSheetTableRptPhasesRptePhaseItemTrSeparatorElement;
		}
		public virtual MVCViewTableCell InitializePhasesPhaseItemSeparatorCellSeparatorElement(MVCViewElement parent, EvaluationSheetPhaseModelValueNode phasesItem, int rowIdxPhases, EvaluationSheetItemModelValueNode item, int rowIdxTabItems)
		{
			// ColumnSpan 3 makes this cell as wide as the three cells of the phase title row. No
			// child elements are set on it.
			MVCViewTableCell tabSheetItemTabTblSheetTableRptPhasesRptePhaseItemTrSeparatorCellSeparatorElement = new MVCViewTableCell(null)
			{
				Controller = this,
				Id = string.Format("rptPhases_{0}_rptePhaseItem_trSeparator_{1}_tdCellSeparator", rowIdxTabItems, rowIdxPhases),
				ParentElement = parent,
				ColumnSpan = new IntValueWrapper(3),
			};
			return tabSheetItemTabTblSheetTableRptPhasesRptePhaseItemTrSeparatorCellSeparatorElement;
		}
		/// <summary>
		/// Builds the phase title row out of three cells. Cell1, Cell2 and Cell3 are added in that
		/// order, which fixes their left-to-right position.
		/// </summary>
		public virtual MVCViewTableRow InitializePhasesPhaseItemPhaseTitleElement(MVCViewElement parent, EvaluationSheetPhaseModelValueNode phasesItem, int rowIdxPhases, EvaluationSheetItemModelValueNode item, int rowIdxTabItems)
		{
			MVCViewTableRow tabSheetItemTabTblSheetTableRptPhasesRptePhaseItemTrPhaseTitleElement = new MVCViewTableRow(null)
			{
				Controller = this,
				Id = string.Format("rptPhases_{0}_rptePhaseItem_trPhaseTitle_{1}", rowIdxTabItems, rowIdxPhases),
				ParentElement = parent,
			};

			// Cells
			tabSheetItemTabTblSheetTableRptPhasesRptePhaseItemTrPhaseTitleElement.Cells = new MVCViewTableCellCollection();
			// Cell1 is built and added first, so it takes the leftmost position.
			var tabSheetItemTabTblSheetTableRptPhasesRptePhaseItemTrPhaseTitleCell1Element = InitializePhasesPhaseItemPhaseTitleCell1Element(tabSheetItemTabTblSheetTableRptPhasesRptePhaseItemTrPhaseTitleElement, phasesItem, rowIdxPhases, item, rowIdxTabItems);
				tabSheetItemTabTblSheetTableRptPhasesRptePhaseItemTrPhaseTitleElement.Cells.Add(tabSheetItemTabTblSheetTableRptPhasesRptePhaseItemTrPhaseTitleCell1Element);

			// Cells
				var tabSheetItemTabTblSheetTableRptPhasesRptePhaseItemTrPhaseTitleCell2Element = InitializePhasesPhaseItemPhaseTitleCell2Element(tabSheetItemTabTblSheetTableRptPhasesRptePhaseItemTrPhaseTitleElement, phasesItem, rowIdxPhases, item, rowIdxTabItems);
				// Cell2 is appended after Cell1, so it sits to its right.
				tabSheetItemTabTblSheetTableRptPhasesRptePhaseItemTrPhaseTitleElement.Cells.Add(tabSheetItemTabTblSheetTableRptPhasesRptePhaseItemTrPhaseTitleCell2Element);

			// Cells
				var tabSheetItemTabTblSheetTableRptPhasesRptePhaseItemTrPhaseTitleCell3Element = InitializePhasesPhaseItemPhaseTitleCell3Element(tabSheetItemTabTblSheetTableRptPhasesRptePhaseItemTrPhaseTitleElement, phasesItem, rowIdxPhases, item, rowIdxTabItems);
				// Cell3 is added last and takes the rightmost position in the row.
				tabSheetItemTabTblSheetTableRptPhasesRptePhaseItemTrPhaseTitleElement.Cells.Add(tabSheetItemTabTblSheetTableRptPhasesRptePhaseItemTrPhaseTitleCell3Element);

			return tabSheetItemTabTblSheetTableRptPhasesRptePhaseItemTrPhaseTitleElement;
		}
		/// <summary>
		/// The first title cell takes 70% of the row width and holds the phase label as its only
		/// child.
		/// </summary>
		public virtual MVCViewTableCell InitializePhasesPhaseItemPhaseTitleCell1Element(MVCViewElement parent, EvaluationSheetPhaseModelValueNode phasesItem, int rowIdxPhases, EvaluationSheetItemModelValueNode item, int rowIdxTabItems)
		{
			// For tab 0 and phase 4 the Id becomes
			// "rptPhases_0_rptePhaseItem_trPhaseTitle_4_tdCell1".
			MVCViewTableCell tabSheetItemTabTblSheetTableRptPhasesRptePhaseItemTrPhaseTitleCell1Element = new MVCViewTableCell(null)
			{
				Controller = this,
				Id = string.Format("rptPhases_{0}_rptePhaseItem_trPhaseTitle_{1}_tdCell1", rowIdxTabItems, rowIdxPhases),
                Width = new System.Web.UI.WebControls.Unit("70%"),
				ParentElement = parent,
			};

			// Childs
			tabSheetItemTabTblSheetTableRptPhasesRptePhaseItemTrPhaseTitleCell1Element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			// The label is built with this cell as its parent and receives the phase and item
			// nodes to show the phase.
			var tabSheetItemTabTblSheetTableRptPhasesRptePhaseItemTrPhaseTitleCell1SpanElement = InitializePhaseLabelElement(tabSheetItemTabTblSheetTableRptPhasesRptePhaseItemTrPhaseTitleCell1Element, phasesItem, rowIdxPhases, item, rowIdxTabItems);
			tabSheetItemTabTblSheetTableRptPhasesRptePhaseItemTrPhaseTitleCell1Element.ChildElements.Add(tabSheetItemTabTblSheetTableRptPhasesRptePhaseItemTrPhaseTitleCell1SpanElement);

			// The cell is returned to the row builder, which adds it to the row's Cells
			// collection.
			return tabSheetItemTabTblSheetTableRptPhasesRptePhaseItemTrPhaseTitleCell1Element;
		}
        #endregion	
	}
}
