/*
 * Builds, on demand, part of a controller's view element tree: a title row holding one cell with a
 * text span, an empty separator row, and a row whose cell holds a search widget table whose first
 * row starts with a label cell. Every initializer works the same way: if its own field is still
 * null it creates the element, links it to this controller and to its parent's field, creates the
 * child collection, calls each child initializer and then adds the child field that call just
 * filled. Parent fields must be set before a child initializer runs, because the child copies the
 * parent reference at creation time. Text elements share one wrapper for help text, title and
 * text, and may add a JSON attribute of sentence values.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Attributes;
using Fenlalio.CommonLibrary.Base;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Model;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Model;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using AlneDex.BLTemplate.Mvc.Tendering.Models;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	#region ControllerDeclaration

	/// <summary>
	/// Generated Controller Class.
	/// </summary>
	public abstract partial class InviteMoreSuppliersControllerGenerated : BusinessLineControllerBase<InviteMoreSuppliersModel>
	{
	#endregion

		#region Create Elements

#region frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRowTitle

		/// <summary>
		/// Builds the title row under the main table element and attaches its single cell. The main
		/// table field is read, not created, here, so it must already be set for ParentElement to
		/// be non-null.
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRowTitleElement()
		{
			// The null guard makes repeat calls do nothing, so the row and its cells are never
			// built or added twice.
			if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitle == null)
			{
			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitle = new MVCViewTableRow()
			{
				 Controller = this
				,Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRowTitle"
				,ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable
			};

			// The cell collection must exist before the cell initializer runs, since the Add below
			// goes into it.
			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitle.Cells = new MVCViewTableCellCollection();
			// Fills the cell field first; the next line adds whatever that field then holds. If
			// the cell was created earlier by a direct call, the guard there skips creation and
			// the existing cell, with the parent it captured at that time, is added.
			InitializeMainFormContainerTableRow1Cell1MainTableRowTitleCell1Element();

			// Links the cell into the row's Cells; the cell's own ParentElement was already set to
			// this row inside its initializer, so the link runs both ways.
			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitle.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1);


			}
		}
		

#region frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRowTitle_tdCell1
	 
		/// <summary>
		/// Creates the title row's only cell and fills it with the instruction span; its
		/// ParentElement is the title row field, which is set by the time the row's initializer
		/// calls this.
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRowTitleCell1Element()
		{
			if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1 == null)
			{
			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1 = new MVCViewTableCell()
			{
				 Controller = this
				,Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRowTitle_tdCell1"
				,ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitle
			};

			// Unlike rows, which keep cells in Cells, a cell keeps its content in ChildElements, a
			// general element collection.
			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			// Creates the span before it is added below; calling in this order keeps the span's
			// ParentElement pointing at this cell.
			InitializeSearchForSuppliersYouWantToSenGenElement();

			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1.ChildElements.Add(_spnSearchForSuppliersYouWantToSenGen);


			}
		}
		
		
		#region spnSearchForSuppliersYouWantToSenGen
		/// <summary>
		/// Creates the instruction span once, giving it a dotted key in the constructor plus a
		/// plain Id used as its element id.
		/// </summary>
		public virtual void InitializeSearchForSuppliersYouWantToSenGenElement()
		{
			if (_spnSearchForSuppliersYouWantToSenGen == null)
			{
				// One wrapper instance is assigned to HelpText, Title and Text, so all three hold
				// the same object rather than three separate strings.
				StringValueWrapper hlpVal = new StringValueWrapper("Search for suppliers you want to send an invitation.");
				_spnSearchForSuppliersYouWantToSenGen = new MVCViewSpan("BusinessLine.Tendering.InviteMoreSuppliers.spnSearchForSuppliersYouWantToSenGen")
				{
						Controller = this
						,Id = "spnSearchForSuppliersYouWantToSenGen"
						,ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1
						,HelpText = hlpVal
						,Title = hlpVal
						,Text = hlpVal
				};			
				// The branch runs only when the value stored in Text is a
				// StringFormatValueWrapper; in that case each format value is written out for the
				// page to read.
				if (_spnSearchForSuppliersYouWantToSenGen.Text is StringFormatValueWrapper)
				{
					List<object> vals = new List<object>();
					StringFormatValueWrapper val = _spnSearchForSuppliersYouWantToSenGen.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> item in val.Values)
					{
						// Each entry gets an empty Name; an item without a value becomes an empty
						// string, so, for example, three values where the second is unset give
						// Values "a", "", "c".
						vals.Add(new { Name = string.Empty, Value = item.HasValue ? item.Value : string.Empty });
					}
					// The list is serialized by JsonHelper into the data-sentencevalues attribute,
					// overwriting any earlier value under that key.
					_spnSearchForSuppliersYouWantToSenGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(vals);
				}
			}
		}
		#endregion

#endregion

#endregion

#region frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRowSeparator

		/// <summary>
		/// Builds the separator row under the main table and attaches its one cell, following the
		/// same create-once, create-children, add order as the title row.
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRowSeparatorElement()
		{
			if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator == null)
			{
			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator = new MVCViewTableRow()
			{
				 Controller = this
				,Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRowSeparator"
				,ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable
			};

			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator.Cells = new MVCViewTableCellCollection();
			InitializeMainFormContainerTableRow1Cell1MainTableRowSeparatorCell1Element();

			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparatorTdCell1);


			}
		}
		

#region frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRowSeparator_tdCell1
	 
		/// <summary>
		/// Creates the separator cell only; no ChildElements collection is created here, so it
		/// stays at whatever the cell type gives it by default.
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRowSeparatorCell1Element()
		{
			if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparatorTdCell1 == null)
			{
			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparatorTdCell1 = new MVCViewTableCell()
			{
				 Controller = this
				,Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRowSeparator_tdCell1"
				,ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator
			};

			}
		}
		
#endregion

#endregion

#region frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1

		/// <summary>
		/// Builds the main table's first content row, whose single cell hosts the search widget
		/// table.
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Element()
		{
			if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1 == null)
			{
			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1 = new MVCViewTableRow()
			{
				 Controller = this
				,Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1"
				,ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable
			};

			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1.Cells = new MVCViewTableCellCollection();
			InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1Element();

			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1);


			}
		}
		

#region frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1
	 
		/// <summary>
		/// Creates the cell that holds the search widget; the widget's ParentElement is set to this
		/// cell, so this field must exist before the widget initializer runs.
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1Element()
		{
			if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1 == null)
			{
			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1 = new MVCViewTableCell()
			{
				 Controller = this
				,Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1"
				,ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1
			};

			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetElement();

			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidget);


			}
		}
		

#region frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget
		/// <summary>
		/// Builds the search widget as a nested table and appends its rows one after another.
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetElement()
		{
			if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidget == null)
			{
			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidget = new MVCViewTable()
			{
				 Controller = this
				,Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget"
				,ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1
			};

			// The nested table keeps its rows in ChildElements rather than in a Cells collection,
			// so rows are added as general elements.
			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidget.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			// Each row initializer is paired with the Add right after it, so every Add reads the
			// field its initializer has just set; the widget receives rows 1 to 5 and then row 7,
			// in that order.
			InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow1Element();
			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidget.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1);
			InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow2Element();
			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidget.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow2);
			InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow3Element();
			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidget.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3);
			InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow4Element();
			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidget.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow4);
			InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow5Element();
			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidget.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow5);
			InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow7Element();
			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidget.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow7);
			}
		}

#region frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow1

		/// <summary>
		/// Builds the widget's first row with three cells, each created and then added in turn so
		/// they land in Cells in the order 1, 2, 3.
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow1Element()
		{
			if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1 == null)
			{
			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1 = new MVCViewTableRow()
			{
				 Controller = this
				,Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow1"
				,ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidget
			};

			// The Cells collection is replaced with a new one only on first creation, because the
			// whole body sits inside the null guard.
			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1.Cells = new MVCViewTableCellCollection();
			InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow1Cell1Element();
			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell1);
			InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow1Cell2Element();
			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell2);
			InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow1Cell3Element();
			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell3);


			}
		}
		

#region frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow1_tdCell1
	 
		/// <summary>
		/// Creates the first widget cell, which holds the search label.
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow1Cell1Element()
		{
			if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell1 == null)
			{
			// The Label CSS class is set only on this cell among those built here.
			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell1 = new MVCViewTableCell()
			{
				 Controller = this
				,Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow1_tdCell1"
				,CssClass = "Label"
				,ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1
			};

			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			// Creates the label before adding it, so its ParentElement already refers to this cell
			// when it joins ChildElements.
			InitializeQuickSearchElement();

			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell1.ChildElements.Add(_lblQuickSearch);


			}
		}
		
		
		#region lblQuickSearch
		/// <summary>
		/// Creates the search label once, with the same shared-wrapper setup and optional
		/// sentence-values attribute as the instruction span.
		/// </summary>
		public virtual void InitializeQuickSearchElement()
		{
			if (_lblQuickSearch == null)
			{
				// As with the span, HelpText, Title and Text all refer to this single wrapper.
				StringValueWrapper hlpVal = new StringValueWrapper("Search");
				_lblQuickSearch = new MVCViewLabel("BusinessLine.Tendering.InviteMoreSuppliers.lblQuickSearch")
				{
						Controller = this
						,Id = "lblQuickSearch"
						,ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell1
						,HelpText = hlpVal
						,Title = hlpVal
						,Text = hlpVal
				};			
				// Serializes the label's format values into data-sentencevalues only when Text
				// holds a StringFormatValueWrapper, writing unset values as empty strings.
				if (_lblQuickSearch.Text is StringFormatValueWrapper)
				{
					List<object> vals = new List<object>();
					StringFormatValueWrapper val = _lblQuickSearch.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> item in val.Values)
					{
						vals.Add(new { Name = string.Empty, Value = item.HasValue ? item.Value : string.Empty });
					}
					_lblQuickSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(vals);
				}
			}
		}
		#endregion

#endregion
		
#endregion

#endregion

#endregion

#endregion

		#endregion


#region ControllerEnd		
	}

	#endregion
}
