/*
 * Builds the view-element tree for the preliminary report section of the award edit controller. A
 * break line and a table hang under the section fieldset, and the table holds a repeater over
 * Model.PreliminaryReports. For each report, the repeater's item creator produces one table row
 * whose single cell holds a summary widget. The widget's header receives a header table and its
 * body an objections table. The objections table repeats over the whole Model.ReceivedObjections
 * collection and gives rows only to objections whose DocumentRefID equals the report's
 * UniqueIdentifier. Top-level elements are created once and registered by name, while per-row
 * elements are rebuilt on every call and get ids suffixed with their row indexes.
 */
#pragma warning disable 1591

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using System.Web;
	using System.Web.Mvc;
	
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.MetaModels;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
	using Fenlalio.CommonLibrary.Utilities;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using AlneDex.Mvc.Marketplace.Tendering.Models;
	using AlneDex.DataSheetManager.Models;
	using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
	
	
	
	public abstract partial class AwardEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.AwardEditModel>
	{
		/// <summary>
		/// Parent of the break line and the table. It is not assigned in these methods, so it must
		/// be set before they run, or they record a null parent.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _fdsPreliminaryReportSection;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline _fdsPreliminaryReportSectionBrkBreakLine1;
		
		/// <summary>
		/// Created once by InitializePreliminaryReportsTableElement and read as the parent of the
		/// preliminary reports repeater.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblPreliminaryReportsTable;
		
		/// <summary>
		/// Null until first initialized; the null test in its initializer uses this to avoid
		/// building or registering the repeater twice.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeater _rptPreliminaryReportsRepeater;

		#region PreliminaryReportSection_BreakLine1
		
		public virtual void InitializePreliminaryReportSectionBreakLine1Element()
		{
			// The null check makes repeated calls harmless: later calls keep the first instance
			// and do not register it again.
			if(_fdsPreliminaryReportSectionBrkBreakLine1 == null)
			{
				_fdsPreliminaryReportSectionBrkBreakLine1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline(null);
				_fdsPreliminaryReportSectionBrkBreakLine1.Controller = this;
				_fdsPreliminaryReportSectionBrkBreakLine1.Id = "fdsPreliminaryReportSection_brkBreakLine1";
				// The fieldset field is read at this moment, so a fieldset assigned after this
				// call is not picked up as the parent.
				_fdsPreliminaryReportSectionBrkBreakLine1.ParentElement = _fdsPreliminaryReportSection;
				// The registration key differs from the element's Id, so lookups by key must use
				// this name rather than the id string.
				AddViewElementInstance("PreliminaryReportSectionBreakLine1",_fdsPreliminaryReportSectionBrkBreakLine1);
			}
		}
		#endregion

		#region PreliminaryReportsTable
		
		public virtual void InitializePreliminaryReportsTableElement()
		{
			if(_tblPreliminaryReportsTable == null)
			{
				// The field is assigned before the repeater is built so that
				// InitializePreliminaryReportsRepeaterElement finds a non-null table to use as the
				// repeater's parent.
				_tblPreliminaryReportsTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null);
				_tblPreliminaryReportsTable.Controller = this;
				_tblPreliminaryReportsTable.Id = "tblPreliminaryReportsTable";
				_tblPreliminaryReportsTable.CssClass = "Width100";
				_tblPreliminaryReportsTable.ParentElement = _fdsPreliminaryReportSection;
				_tblPreliminaryReportsTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// If the repeater was already initialized by an earlier direct call, this does
				// nothing. The existing instance is then added with whatever parent it got at that
				// time, which is null if the table did not exist yet.
				InitializePreliminaryReportsRepeaterElement();
				_tblPreliminaryReportsTable.ChildElements.Add(_rptPreliminaryReportsRepeater);
				AddViewElementInstance("PreliminaryReportsTable",_tblPreliminaryReportsTable);
			}
		}
		#endregion

		#region PreliminaryReportsTable_PreliminaryReportsRepeater
		
		public virtual void InitializePreliminaryReportsRepeaterElement()
		{
			if(_rptPreliminaryReportsRepeater == null)
			{
				_rptPreliminaryReportsRepeater = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeater(null);
				_rptPreliminaryReportsRepeater.Controller = this;
				_rptPreliminaryReportsRepeater.Id = "rptPreliminaryReportsRepeater";
				// ValueNode is a delegate, so the collection is read from Model each time the
				// delegate is evaluated rather than captured now.
				_rptPreliminaryReportsRepeater.ValueNode = ()=>Model.PreliminaryReports;
				_rptPreliminaryReportsRepeater.ParentElement = _tblPreliminaryReportsTable;
				
				// Called with each row's index and value node. It builds a repeater element
				// holding exactly one item, whose only child is the table row for that report. The
				// index feeds every child id; index 0, for example, gives the row id
				// "trRowPreliminaryReport_0".
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementCreator<AlneDex.Mvc.Marketplace.Tendering.Models.PreliminaryReportModelValueNode> _rptPreliminaryReportsRepeaterItemCreator = (int rowIdxPreliminaryReportsRepeater, AlneDex.Mvc.Marketplace.Tendering.Models.PreliminaryReportModelValueNode item) =>
				{
					// The element is tied to this repeater and the row index. The item wrapper
					// built next becomes its only entry.
					var result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElement(_rptPreliminaryReportsRepeater,rowIdxPreliminaryReportsRepeater,null);
					result.Controller = this;
					
					Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementItem ri1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementItem(result, null);
					ri1.ParentElement = result;
					result.Items.Add(ri1);
					
					Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow ri1rowPreliminaryReport = InitializeRowPreliminaryReportElement(ri1, item,rowIdxPreliminaryReportsRepeater);
					ri1.Elements.Add(ri1rowPreliminaryReport);
					
					return result;
				};
				// Unlike ValueNode, the creator is handed Model.PreliminaryReports as evaluated at
				// this line, so a later replacement of that property on the model is not what the
				// creator holds.
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.IMVCViewRepeaterElementsCreator _rptPreliminaryReportsRepeaterCreator =
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterValueNodeElementsCreator<AlneDex.Mvc.Marketplace.Tendering.Models.PreliminaryReportModelValueNode,AlneDex.Mvc.Marketplace.Tendering.Models.PreliminaryReportModel>(Model.PreliminaryReports, _rptPreliminaryReportsRepeaterItemCreator);
				_rptPreliminaryReportsRepeater.ElementCreator = _rptPreliminaryReportsRepeaterCreator;
				// The node identifier is attached only when the collection exists and is enabled.
				// Otherwise the collection's NodeId is left unchanged.
				if(Model.PreliminaryReports != null && Model.PreliminaryReports.IsEnabled)
				{
					// The identifier wraps the collection itself and is named after the repeater
					// id, linking the model node to this view element.
					Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier _rptPreliminaryReportsRepeater_NodeID = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.PreliminaryReports);
					_rptPreliminaryReportsRepeater_NodeID.Name = "rptPreliminaryReportsRepeater";
					Model.PreliminaryReports.NodeId = _rptPreliminaryReportsRepeater_NodeID;
				}
				AddViewElementInstance("PreliminaryReportsRepeater",_rptPreliminaryReportsRepeater);
			}
		}
		/// <summary>
		/// Not cached: each call builds a fresh row with one cell. The id embeds the report index
		/// so rows on the same page stay distinct.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeRowPreliminaryReportElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.PreliminaryReportModelValueNode item, int rowIdxPreliminaryReportsRepeater)
		{
			
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow rowPreliminaryReport = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
			rowPreliminaryReport.Controller = this;
			rowPreliminaryReport.Id = string.Format("trRowPreliminaryReport_{0}", rowIdxPreliminaryReportsRepeater);
			rowPreliminaryReport.ParentElement = parent;
			rowPreliminaryReport.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
			
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell rowPreliminaryReportCell1 = InitializeRowPreliminaryReportCell1Element(rowPreliminaryReport,item,rowIdxPreliminaryReportsRepeater);
			rowPreliminaryReport.Cells.Add(rowPreliminaryReportCell1);
			
			return rowPreliminaryReport;
		
		}
		/// <summary>
		/// Row index 2, for example, yields the cell id "trRowPreliminaryReport_2_tdCell1". The
		/// cell's only child is the summary widget.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeRowPreliminaryReportCell1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.PreliminaryReportModelValueNode item, int rowIdxPreliminaryReportsRepeater)
		{
			
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell rowPreliminaryReportCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
			rowPreliminaryReportCell1.Controller = this;
			rowPreliminaryReportCell1.Id = string.Format("trRowPreliminaryReport_{0}_tdCell1", rowIdxPreliminaryReportsRepeater);
			rowPreliminaryReportCell1.ParentElement = parent;
			rowPreliminaryReportCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
			
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewSummaryWidget rowPreliminaryReportCell1PreliminaryReportWidget = InitializeRowPreliminaryReportCell1PreliminaryReportWidgetElement(rowPreliminaryReportCell1,item,rowIdxPreliminaryReportsRepeater);
			rowPreliminaryReportCell1.ChildElements.Add(rowPreliminaryReportCell1PreliminaryReportWidget);
			
			return rowPreliminaryReportCell1;
		
		}
		/// <summary>
		/// Configures a summary widget with an empty, hidden title that starts open, with its
		/// content shown below the title. The header collection receives the header table and the
		/// body collection the objections table, in that order. Index 2 gives the id
		/// "trRowPreliminaryReport_2_tdCell1_sumPreliminaryReportWidget".
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewSummaryWidget InitializeRowPreliminaryReportCell1PreliminaryReportWidgetElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.PreliminaryReportModelValueNode item, int rowIdxPreliminaryReportsRepeater)
		{
			
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewSummaryWidget preliminaryReportWidget = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewSummaryWidget(null);
			preliminaryReportWidget.Controller = this;
			preliminaryReportWidget.Id = string.Format("trRowPreliminaryReport_{0}_tdCell1_sumPreliminaryReportWidget", rowIdxPreliminaryReportsRepeater);
			preliminaryReportWidget.ParentElement = parent;
			preliminaryReportWidget.HeaderChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
			preliminaryReportWidget.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
			preliminaryReportWidget.WidgetTitle = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
			preliminaryReportWidget.UseElevator = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.TRUE;
			preliminaryReportWidget.ShowTitle = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.FALSE;
			preliminaryReportWidget.ContentStartsClosed = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(false);
			preliminaryReportWidget.OpenContentPosition = Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.SummaryWidgetOpenContentPosition.BelowTitle;
			
			// The header table is built with the widget as its parent and the same report item and
			// index as the rest of the row.
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable rowPreliminaryReportCell1PreliminaryReportWidgetPreliminaryReportWidgetHeaderTable = InitializePreliminaryReportWidgetHeaderTableElement(preliminaryReportWidget,item,rowIdxPreliminaryReportsRepeater);
			preliminaryReportWidget.HeaderChildElements.Add(rowPreliminaryReportCell1PreliminaryReportWidgetPreliminaryReportWidgetHeaderTable);
			
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable rowPreliminaryReportCell1PreliminaryReportWidgetobjectionsList = InitializeObjectionsListElement(preliminaryReportWidget,item,rowIdxPreliminaryReportsRepeater);
			preliminaryReportWidget.ChildElements.Add(rowPreliminaryReportCell1PreliminaryReportWidgetobjectionsList);
			
			return preliminaryReportWidget;
		
		}
		/// <summary>
		/// Builds one table per report, whose header row comes from
		/// InitializeObjectionsListObjectionsRowElement and whose body is the filtered objections
		/// repeater. Index 1, for example, gives the id "tblObjectionsList_1".
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable InitializeObjectionsListElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.PreliminaryReportModelValueNode item, int rowIdxPreliminaryReportsRepeater)
		{
			
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable objectionsList = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null);
			objectionsList.Controller = this;
			objectionsList.Id = string.Format("tblObjectionsList_{0}", rowIdxPreliminaryReportsRepeater);
			objectionsList.CssClass = "FullWidth GridWidgetTable";
			objectionsList.ParentElement = parent;
			objectionsList.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
			
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableHeaderRow objectionsListObjectionsRow = InitializeObjectionsListObjectionsRowElement(objectionsList,item,rowIdxPreliminaryReportsRepeater);
			// The header row is set as HeaderRow rather than added to ChildElements, so the
			// repeater is the table's only child element.
			objectionsList.HeaderRow = objectionsListObjectionsRow;
			
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeater objectionsListRepeater = InitializeObjectionsListRepeaterElement(objectionsList,item,rowIdxPreliminaryReportsRepeater);
			objectionsList.ChildElements.Add(objectionsListRepeater);
			
			return objectionsList;
		
		}
		/// <summary>
		/// A new repeater is created on every call. Unlike the top-level repeater, it is not
		/// registered with AddViewElementInstance. Each report therefore gets its own instance over
		/// the same Model.ReceivedObjections collection.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeater InitializeObjectionsListRepeaterElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.PreliminaryReportModelValueNode item, int rowIdxPreliminaryReportsRepeater)
		{
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeater objectionsListRepeater = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeater(null);
			objectionsListRepeater.Controller = this;
			objectionsListRepeater.Id = string.Format("rptObjectionsListRepeater_{0}", rowIdxPreliminaryReportsRepeater);
			objectionsListRepeater.ValueNode = ()=>Model.ReceivedObjections;
			objectionsListRepeater.ParentElement = parent;
			
			// The item creator closes over the outer report item and its index, so each report's
			// repeater tests every received objection against that one report.
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementCreator<AlneDex.Mvc.Marketplace.Tendering.Models.GetObjectionMessagesByAwardUniqueIdentifierQueryResultSetModelValueNode> _rptObjectionsListRepeaterItemCreator = (int rowIdxObjectionsListRepeater, AlneDex.Mvc.Marketplace.Tendering.Models.GetObjectionMessagesByAwardUniqueIdentifierQueryResultSetModelValueNode objectionsListRepeaterItem) =>
			{
				var result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElement(objectionsListRepeater,rowIdxObjectionsListRepeater,null);
				result.Controller = this;
				// An objection whose DocumentRefID differs from the report's UniqueIdentifier
				// still yields a repeater element, but one with no items, so only matching
				// objections produce a row. Example: for a report with identifier A and objections
				// referencing A, B and A, three elements are built, and only the first and third
				// get rows.
				if(Equals(objectionsListRepeaterItem.Value.DocumentRefID.Value,item.Value.UniqueIdentifier.Value))
				{
					Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementItem objectionElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementItem(result, null);
					objectionElements.ParentElement = result;
					result.Items.Add(objectionElements);
					
					Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow rptObjectionsListRepeaterObjectionElementsRow1 = InitializeObjectionsListRepeaterObjectionElementsRow1Element(objectionElements, objectionsListRepeaterItem,rowIdxObjectionsListRepeater,item,rowIdxPreliminaryReportsRepeater);
					objectionElements.Elements.Add(rptObjectionsListRepeaterObjectionElementsRow1);
					
				}
				return result;
			};
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.IMVCViewRepeaterElementsCreator _objectionsListRepeaterCreator =
				new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterValueNodeElementsCreator<AlneDex.Mvc.Marketplace.Tendering.Models.GetObjectionMessagesByAwardUniqueIdentifierQueryResultSetModelValueNode,AlneDex.Mvc.Marketplace.Tendering.Models.GetObjectionMessagesByAwardUniqueIdentifierQueryResultSetModel>(Model.ReceivedObjections, _rptObjectionsListRepeaterItemCreator);
			objectionsListRepeater.ElementCreator = _objectionsListRepeaterCreator;
			// This runs once per report and replaces the NodeId on the shared collection each
			// time. After all rows are built, the identifier's name therefore carries the index of
			// whichever report was built last.
			if(Model.ReceivedObjections != null && Model.ReceivedObjections.IsEnabled)
			{
				Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier _objectionsListRepeater_NodeID = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.ReceivedObjections);
				_objectionsListRepeater_NodeID.Name = string.Format("rptObjectionsListRepeater_{0}", rowIdxPreliminaryReportsRepeater);
				Model.ReceivedObjections.NodeId = _objectionsListRepeater_NodeID;
			}
			return objectionsListRepeater;
		}
		/// <summary>
		/// Builds the table row for one objection under one report. The id carries both indexes, so
		/// report 1 and objection 3 give
		/// "rptObjectionsListRepeater_1_rpteObjectionElements_trRow1_3".
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeObjectionsListRepeaterObjectionElementsRow1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.GetObjectionMessagesByAwardUniqueIdentifierQueryResultSetModelValueNode objectionsListRepeaterItem, int rowIdxObjectionsListRepeater, AlneDex.Mvc.Marketplace.Tendering.Models.PreliminaryReportModelValueNode item, int rowIdxPreliminaryReportsRepeater)
		{
			
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow rptObjectionsListRepeaterObjectionElementsRow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
			rptObjectionsListRepeaterObjectionElementsRow1.Controller = this;
			rptObjectionsListRepeaterObjectionElementsRow1.Id = string.Format("rptObjectionsListRepeater_{0}_rpteObjectionElements_trRow1_{1}", rowIdxPreliminaryReportsRepeater, rowIdxObjectionsListRepeater);
			rptObjectionsListRepeaterObjectionElementsRow1.CssClass = "WidgetTableBorderSolidStyle";
			rptObjectionsListRepeaterObjectionElementsRow1.ParentElement = parent;
			rptObjectionsListRepeaterObjectionElementsRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
			
			// The five cells are built by separate virtual methods and added in call order, which
			// fixes their position in the row. Each method receives the objection and the report
			// together with both row indexes.
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell rptObjectionsListRepeaterObjectionElementsRow1Cell1 = InitializeObjectionsListRepeaterObjectionElementsRow1Cell1Element(rptObjectionsListRepeaterObjectionElementsRow1,objectionsListRepeaterItem, rowIdxObjectionsListRepeater, item, rowIdxPreliminaryReportsRepeater);
			rptObjectionsListRepeaterObjectionElementsRow1.Cells.Add(rptObjectionsListRepeaterObjectionElementsRow1Cell1);
			
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell rptObjectionsListRepeaterObjectionElementsRow1Cell2 = InitializeObjectionsListRepeaterObjectionElementsRow1Cell2Element(rptObjectionsListRepeaterObjectionElementsRow1,objectionsListRepeaterItem, rowIdxObjectionsListRepeater, item, rowIdxPreliminaryReportsRepeater);
			rptObjectionsListRepeaterObjectionElementsRow1.Cells.Add(rptObjectionsListRepeaterObjectionElementsRow1Cell2);
			
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell rptObjectionsListRepeaterObjectionElementsRow1Cell3 = InitializeObjectionsListRepeaterObjectionElementsRow1Cell3Element(rptObjectionsListRepeaterObjectionElementsRow1,objectionsListRepeaterItem, rowIdxObjectionsListRepeater, item, rowIdxPreliminaryReportsRepeater);
			rptObjectionsListRepeaterObjectionElementsRow1.Cells.Add(rptObjectionsListRepeaterObjectionElementsRow1Cell3);
			
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell rptObjectionsListRepeaterObjectionElementsRow1Cell4 = InitializeObjectionsListRepeaterObjectionElementsRow1Cell4Element(rptObjectionsListRepeaterObjectionElementsRow1,objectionsListRepeaterItem, rowIdxObjectionsListRepeater, item, rowIdxPreliminaryReportsRepeater);
			rptObjectionsListRepeaterObjectionElementsRow1.Cells.Add(rptObjectionsListRepeaterObjectionElementsRow1Cell4);
			
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell rptObjectionsListRepeaterObjectionElementsRow1Cell5 = InitializeObjectionsListRepeaterObjectionElementsRow1Cell5Element(rptObjectionsListRepeaterObjectionElementsRow1,objectionsListRepeaterItem, rowIdxObjectionsListRepeater, item, rowIdxPreliminaryReportsRepeater);
			rptObjectionsListRepeaterObjectionElementsRow1.Cells.Add(rptObjectionsListRepeaterObjectionElementsRow1Cell5);
			
			return rptObjectionsListRepeaterObjectionElementsRow1;
		
		}

		#endregion
	}
}
#pragma warning restore 1591
