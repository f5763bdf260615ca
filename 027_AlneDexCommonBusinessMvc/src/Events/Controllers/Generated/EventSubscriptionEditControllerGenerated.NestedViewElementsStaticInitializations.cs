/*
 * Builds, on first use, the nested view elements for the event configuration area of the
 * subscription edit screen. The outer table holds a first row and a buttons row, and the first row
 * holds three cells. The second cell contains an inner table with one row and one cell, and that
 * cell hosts the grid element _grdEventConfigurationList. Each initializer creates its element
 * only while its backing field is null, sets Controller to this and ParentElement to the parent's
 * field, then runs the child initializers and adds the child fields to ChildElements or Cells.
 * Calls must go top-down from InitializeEventConfigurationTableElement so that each parent field
 * is assigned before its children read it.
 */
using System.Web;
using AlneDex.CommonBusiness.Mvc.Events.Models;

namespace AlneDex.CommonBusiness.Mvc.Events.Controllers.Generated
{
	public abstract partial class EventSubscriptionEditControllerGenerated
		: CommonBusinessControllerBase<EventSubscriptionEditModel>
	{
	
#region Nested View Elements Static Initializations

		/// <summary>
		/// Entry point for the whole tree, and every method here is virtual, so a subclass can
		/// replace any level.
		/// </summary>
		public virtual void InitializeEventConfigurationTableElement()
		{
			// The null guard makes repeated calls do nothing, so the tree and its child
			// collections are built once per controller instance.
			if (_tblEventConfigurationTable == null)
			{
				// The parent is the fieldset element _fdsConfigurationGen. If that field is still
				// null here, the table simply records a null parent.
				_tblEventConfigurationTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable()
				{
					Controller = this, 
					Id = "tblEventConfigurationTable", 
					CssClass = "Form",
					ParentElement = _fdsConfigurationGen,
				ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>()
				};
				
				// This runs only after the table is assigned, because the row initializer reads
				// _tblEventConfigurationTable as its ParentElement.
				InitializeEventConfigurationTableRow1Element();
				// The field is read after the call returns, so an override that assigns a
				// different row instance adds that instance.
				_tblEventConfigurationTable.ChildElements.Add(_tblEventConfigurationTableTrRow1);
				InitializeEventConfigurationTableRowButtonsElement();
				// The buttons row is added after the first row, so it is the second child of the
				// table.
				_tblEventConfigurationTable.ChildElements.Add(_tblEventConfigurationTableTrRowButtons);
			}
		}
		
		public virtual void InitializeEventConfigurationTableRow1Element()
		{
			if (_tblEventConfigurationTableTrRow1 == null)
			{
				_tblEventConfigurationTableTrRow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
				{
					Controller = this, 
					Id = "tblEventConfigurationTable_trRow1", 
					ParentElement = _tblEventConfigurationTable
				};
				// Rows keep their cells in Cells rather than ChildElements. The collection must
				// exist before the Add calls below, or they would throw a NullReferenceException.
				_tblEventConfigurationTableTrRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				
				InitializeEventConfigurationTableRow1Cell1Element();
				_tblEventConfigurationTableTrRow1.Cells.Add(_tblEventConfigurationTableTrRow1TdCell1);
				InitializeEventConfigurationTableRow1Cell2Element();
				_tblEventConfigurationTableTrRow1.Cells.Add(_tblEventConfigurationTableTrRow1TdCell2);
				InitializeEventConfigurationTableRow1Cell3Element();
				_tblEventConfigurationTableTrRow1.Cells.Add(_tblEventConfigurationTableTrRow1TdCell3);
			}
		}
		
		/// <summary>
		/// The label cell is a leaf with no child collection, unlike the field cell.
		/// </summary>
		public virtual void InitializeEventConfigurationTableRow1Cell1Element()
		{
			if (_tblEventConfigurationTableTrRow1TdCell1 == null)
			{
				_tblEventConfigurationTableTrRow1TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
				{
					Controller = this, 
					Id = "tblEventConfigurationTable_trRow1_tdCell1", 
					CssClass = "Label",
					ParentElement = _tblEventConfigurationTableTrRow1
				};
			}
		}
		
		/// <summary>
		/// The field cell gets a ChildElements collection because it wraps a nested table.
		/// </summary>
		public virtual void InitializeEventConfigurationTableRow1Cell2Element()
		{
			if (_tblEventConfigurationTableTrRow1TdCell2 == null)
			{
				_tblEventConfigurationTableTrRow1TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
				{
					Controller = this, 
					Id = "tblEventConfigurationTable_trRow1_tdCell2", 
					CssClass = "Field",
					ParentElement = _tblEventConfigurationTableTrRow1
				,
				ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>()
				};
				
				InitializeEventConfigurationTableRow1Cell2EventConfigurationTableElement();
				_tblEventConfigurationTableTrRow1TdCell2.ChildElements.Add(_tblEventConfigurationTableTrRow1TdCell2TblEventConfigurationTable);
			}
		}
		
		public virtual void InitializeEventConfigurationTableRow1Cell2EventConfigurationTableElement()
		{
			if (_tblEventConfigurationTableTrRow1TdCell2TblEventConfigurationTable == null)
			{
				// The Id chains every ancestor Id with underscores, for example
				// tblEventConfigurationTable, then _trRow1, then _tdCell2, then
				// _tblEventConfigurationTable, so the inner table's Id stays distinct from the
				// outer one's.
				_tblEventConfigurationTableTrRow1TdCell2TblEventConfigurationTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable()
				{
					Controller = this, 
					Id = "tblEventConfigurationTable_trRow1_tdCell2_tblEventConfigurationTable", 
					CssClass = "Form",
					ParentElement = _tblEventConfigurationTableTrRow1TdCell2
				,
				ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>()
				};
				
				InitializeEventConfigurationTableRow1Cell2EventConfigurationTableEventConfigurationListElement();
				_tblEventConfigurationTableTrRow1TdCell2TblEventConfigurationTable.ChildElements.Add(_tblEventConfigurationTableTrRow1TdCell2TblEventConfigurationTableTrEventConfigurationList);
			}
		}
		
		public virtual void InitializeEventConfigurationTableRow1Cell2EventConfigurationTableEventConfigurationListElement()
		{
			// This row has a single cell, which hosts the grid.
			if (_tblEventConfigurationTableTrRow1TdCell2TblEventConfigurationTableTrEventConfigurationList == null)
			{
				_tblEventConfigurationTableTrRow1TdCell2TblEventConfigurationTableTrEventConfigurationList = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
				{
					Controller = this, 
					Id = "tblEventConfigurationTable_trRow1_tdCell2_tblEventConfigurationTable_trEventConfigurationList", 
					ParentElement = _tblEventConfigurationTableTrRow1TdCell2TblEventConfigurationTable
				};
				_tblEventConfigurationTableTrRow1TdCell2TblEventConfigurationTableTrEventConfigurationList.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				
				InitializeEventConfigurationTableRow1Cell2EventConfigurationTableEventConfigurationListCell1Element();
				_tblEventConfigurationTableTrRow1TdCell2TblEventConfigurationTableTrEventConfigurationList.Cells.Add(_tblEventConfigurationTableTrRow1TdCell2TblEventConfigurationTableTrEventConfigurationListTdCell1);
			}
		}
		
		public virtual void InitializeEventConfigurationTableRow1Cell2EventConfigurationTableEventConfigurationListCell1Element()
		{
			if (_tblEventConfigurationTableTrRow1TdCell2TblEventConfigurationTableTrEventConfigurationListTdCell1 == null)
			{
				_tblEventConfigurationTableTrRow1TdCell2TblEventConfigurationTableTrEventConfigurationListTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
				{
					Controller = this, 
					Id = "tblEventConfigurationTable_trRow1_tdCell2_tblEventConfigurationTable_trEventConfigurationList_tdCell1", 
					ParentElement = _tblEventConfigurationTableTrRow1TdCell2TblEventConfigurationTableTrEventConfigurationList
				,
				ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>()
				};
				
				// The grid's own initializer is called here. The grid becomes the deepest leaf,
				// six levels below the outer table: row, cell, table, row, cell, grid.
				InitializeEventConfigurationListElement();
				_tblEventConfigurationTableTrRow1TdCell2TblEventConfigurationTableTrEventConfigurationListTdCell1.ChildElements.Add(_grdEventConfigurationList);
			}
		}
#endregion
	}
}
