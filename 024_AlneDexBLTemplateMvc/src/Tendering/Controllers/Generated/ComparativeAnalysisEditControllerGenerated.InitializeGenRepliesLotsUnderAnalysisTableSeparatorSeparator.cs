/*
 * Builds, once per controller instance, a chain of nested view elements inside the
 * lots-under-analysis table: a separator cell, then a fifth row whose only cell holds an inner
 * "Form" table, whose single row and cell host a grid of the model's lots to compare. Each
 * initializer creates its element only while its backing field is null, links it to a parent
 * element stored in another field, builds its child before adding it, and registers itself by name
 * through AddViewElementInstance. The grid defines two header columns and a row creator that, for
 * each lot item, builds a row with a name span and a description span. Parent links are read when
 * an element is created, so each parent field must already be assigned by then.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Models;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.MetaModel;
using System.Collections.Generic;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.ReferenceData.Mvc.Client.Models;
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;




namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ComparativeAnalysisEditControllerGenerated: ProcedureDocumentControllerBase<ComparativeAnalysisEditModel>
    {
		#region "MVCViewTable Controller Element Functions"
		
		/// <summary>
		/// Creates the separator cell; its parent is whatever the separator row field holds at this
		/// moment, so if that row has not been built yet the cell keeps a null parent.
		/// </summary>
		public virtual void InitializeRepliesLotsUnderAnalysisP2GenRepliesLotsUnderAnalysisTableSeparatorSeparatorElement()
		{
			// The null check makes every initializer here idempotent: a second call neither
			// rebuilds the element nor registers it again.
			if(_fdsRepliesLotsUnderAnalysisP2GenTblRepliesLotsUnderAnalysisTableTrSeparatorTdSeparator == null)
			{
				_fdsRepliesLotsUnderAnalysisP2GenTblRepliesLotsUnderAnalysisTableTrSeparatorTdSeparator = new MVCViewTableCell()
				{  
					Controller = this,
					Id = "fdsRepliesLotsUnderAnalysisP2Gen_tblRepliesLotsUnderAnalysisTable_trSeparator_tdSeparator", 
					ParentElement = _fdsRepliesLotsUnderAnalysisP2GenTblRepliesLotsUnderAnalysisTableTrSeparator
				};
				// The registration key drops the "fds"/"Tbl"/"Tr"/"Td" pieces of the field name;
				// other code that looks up this element must use this exact string.
				AddViewElementInstance("RepliesLotsUnderAnalysisP2GenRepliesLotsUnderAnalysisTableSeparatorSeparator", _fdsRepliesLotsUnderAnalysisP2GenTblRepliesLotsUnderAnalysisTableTrSeparatorTdSeparator);
			}
		}
				
		/// <summary>
		/// Builds row 5 of the outer table and, through its cell, the whole nested chain down to
		/// the lots grid.
		/// </summary>
		public virtual void InitializeRepliesLotsUnderAnalysisP2GenRepliesLotsUnderAnalysisTableRow5Element()
		{
			if(_fdsRepliesLotsUnderAnalysisP2GenTblRepliesLotsUnderAnalysisTableTrRow5 == null)
			{
				// The field is assigned before the child initializer runs because the child cell
				// reads this field as its ParentElement; reversing the order would give the cell a
				// null parent.
				_fdsRepliesLotsUnderAnalysisP2GenTblRepliesLotsUnderAnalysisTableTrRow5 = new MVCViewTableRow()
				{  
					Controller = this,
					Id = "fdsRepliesLotsUnderAnalysisP2Gen_tblRepliesLotsUnderAnalysisTable_trRow5", 
					ParentElement = _fdsRepliesLotsUnderAnalysisP2GenTblRepliesLotsUnderAnalysisTable
				};
				// The Cells collection has to exist before the Add below, otherwise the Add would
				// throw on a null collection.
				_fdsRepliesLotsUnderAnalysisP2GenTblRepliesLotsUnderAnalysisTableTrRow5.Cells = new MVCViewTableCellCollection();
				// The cell is initialized before being added so the Add receives a built object
				// rather than a null field.
				InitializeRepliesLotsUnderAnalysisP2GenRepliesLotsUnderAnalysisTableRow5Cell1Element();
				_fdsRepliesLotsUnderAnalysisP2GenTblRepliesLotsUnderAnalysisTableTrRow5.Cells.Add(_fdsRepliesLotsUnderAnalysisP2GenTblRepliesLotsUnderAnalysisTableTrRow5TdCell1);
				AddViewElementInstance("RepliesLotsUnderAnalysisP2GenRepliesLotsUnderAnalysisTableRow5", _fdsRepliesLotsUnderAnalysisP2GenTblRepliesLotsUnderAnalysisTableTrRow5);
			}
		}
				
		public virtual void InitializeRepliesLotsUnderAnalysisP2GenRepliesLotsUnderAnalysisTableRow5Cell1Element()
		{
			if(_fdsRepliesLotsUnderAnalysisP2GenTblRepliesLotsUnderAnalysisTableTrRow5TdCell1 == null)
			{
				_fdsRepliesLotsUnderAnalysisP2GenTblRepliesLotsUnderAnalysisTableTrRow5TdCell1 = new MVCViewTableCell()
				{  
					Controller = this,
					Id = "fdsRepliesLotsUnderAnalysisP2Gen_tblRepliesLotsUnderAnalysisTable_trRow5_tdCell1", 
					ParentElement = _fdsRepliesLotsUnderAnalysisP2GenTblRepliesLotsUnderAnalysisTableTrRow5
				};
				// ChildElements is created fresh here, so the nested table added below is the
				// cell's only child.
				_fdsRepliesLotsUnderAnalysisP2GenTblRepliesLotsUnderAnalysisTableTrRow5TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeRepliesLotsUnderAnalysisP2GenRepliesLotsUnderAnalysisTableRow5Cell1LotsOptionsElement();
				_fdsRepliesLotsUnderAnalysisP2GenTblRepliesLotsUnderAnalysisTableTrRow5TdCell1.ChildElements.Add(_fdsRepliesLotsUnderAnalysisP2GenTblRepliesLotsUnderAnalysisTableTrRow5TdCell1TblLotsOptions);
				AddViewElementInstance("RepliesLotsUnderAnalysisP2GenRepliesLotsUnderAnalysisTableRow5Cell1", _fdsRepliesLotsUnderAnalysisP2GenTblRepliesLotsUnderAnalysisTableTrRow5TdCell1);
			}
		}
				
		public virtual void InitializeRepliesLotsUnderAnalysisP2GenRepliesLotsUnderAnalysisTableRow5Cell1LotsOptionsElement()
		{
			if(_fdsRepliesLotsUnderAnalysisP2GenTblRepliesLotsUnderAnalysisTableTrRow5TdCell1TblLotsOptions == null)
			{
				// The inner table carries the "Form" CSS class; it wraps the grid in one row with
				// one cell.
				_fdsRepliesLotsUnderAnalysisP2GenTblRepliesLotsUnderAnalysisTableTrRow5TdCell1TblLotsOptions = new MVCViewTable()
				{  
					Controller = this,
					Id = "fdsRepliesLotsUnderAnalysisP2Gen_tblRepliesLotsUnderAnalysisTable_trRow5_tdCell1_tblLotsOptions", 
					CssClass = "Form", 
					ParentElement = _fdsRepliesLotsUnderAnalysisP2GenTblRepliesLotsUnderAnalysisTableTrRow5TdCell1
				};
				_fdsRepliesLotsUnderAnalysisP2GenTblRepliesLotsUnderAnalysisTableTrRow5TdCell1TblLotsOptions.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeRepliesLotsUnderAnalysisP2GenRepliesLotsUnderAnalysisTableRow5Cell1LotsOptionsRow1Element();
				_fdsRepliesLotsUnderAnalysisP2GenTblRepliesLotsUnderAnalysisTableTrRow5TdCell1TblLotsOptions.ChildElements.Add(_fdsRepliesLotsUnderAnalysisP2GenTblRepliesLotsUnderAnalysisTableTrRow5TdCell1TblLotsOptionsTrRow1);
				AddViewElementInstance("RepliesLotsUnderAnalysisP2GenRepliesLotsUnderAnalysisTableRow5Cell1LotsOptions", _fdsRepliesLotsUnderAnalysisP2GenTblRepliesLotsUnderAnalysisTableTrRow5TdCell1TblLotsOptions);
			}
		}
				
		public virtual void InitializeRepliesLotsUnderAnalysisP2GenRepliesLotsUnderAnalysisTableRow5Cell1LotsOptionsRow1Element()
		{
			if(_fdsRepliesLotsUnderAnalysisP2GenTblRepliesLotsUnderAnalysisTableTrRow5TdCell1TblLotsOptionsTrRow1 == null)
			{
				_fdsRepliesLotsUnderAnalysisP2GenTblRepliesLotsUnderAnalysisTableTrRow5TdCell1TblLotsOptionsTrRow1 = new MVCViewTableRow()
				{  
					Controller = this,
					Id = "fdsRepliesLotsUnderAnalysisP2Gen_tblRepliesLotsUnderAnalysisTable_trRow5_tdCell1_tblLotsOptions_trRow1", 
					ParentElement = _fdsRepliesLotsUnderAnalysisP2GenTblRepliesLotsUnderAnalysisTableTrRow5TdCell1TblLotsOptions
				};
				_fdsRepliesLotsUnderAnalysisP2GenTblRepliesLotsUnderAnalysisTableTrRow5TdCell1TblLotsOptionsTrRow1.Cells = new MVCViewTableCellCollection();
				InitializeRepliesLotsUnderAnalysisP2GenRepliesLotsUnderAnalysisTableRow5Cell1LotsOptionsRow1Cell1Element();
				_fdsRepliesLotsUnderAnalysisP2GenTblRepliesLotsUnderAnalysisTableTrRow5TdCell1TblLotsOptionsTrRow1.Cells.Add(_fdsRepliesLotsUnderAnalysisP2GenTblRepliesLotsUnderAnalysisTableTrRow5TdCell1TblLotsOptionsTrRow1TdCell1);
				AddViewElementInstance("RepliesLotsUnderAnalysisP2GenRepliesLotsUnderAnalysisTableRow5Cell1LotsOptionsRow1", _fdsRepliesLotsUnderAnalysisP2GenTblRepliesLotsUnderAnalysisTableTrRow5TdCell1TblLotsOptionsTrRow1);
			}
		}
				
		public virtual void InitializeRepliesLotsUnderAnalysisP2GenRepliesLotsUnderAnalysisTableRow5Cell1LotsOptionsRow1Cell1Element()
		{
			if(_fdsRepliesLotsUnderAnalysisP2GenTblRepliesLotsUnderAnalysisTableTrRow5TdCell1TblLotsOptionsTrRow1TdCell1 == null)
			{
				_fdsRepliesLotsUnderAnalysisP2GenTblRepliesLotsUnderAnalysisTableTrRow5TdCell1TblLotsOptionsTrRow1TdCell1 = new MVCViewTableCell()
				{  
					Controller = this,
					Id = "fdsRepliesLotsUnderAnalysisP2Gen_tblRepliesLotsUnderAnalysisTable_trRow5_tdCell1_tblLotsOptions_trRow1_tdCell1", 
					ParentElement = _fdsRepliesLotsUnderAnalysisP2GenTblRepliesLotsUnderAnalysisTableTrRow5TdCell1TblLotsOptionsTrRow1
				};
				_fdsRepliesLotsUnderAnalysisP2GenTblRepliesLotsUnderAnalysisTableTrRow5TdCell1TblLotsOptionsTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Builds the grid before adding it; the grid's ParentElement reads this cell's
				// field, which is already assigned at this point.
				InitializeLotsOptionsElement();
				_fdsRepliesLotsUnderAnalysisP2GenTblRepliesLotsUnderAnalysisTableTrRow5TdCell1TblLotsOptionsTrRow1TdCell1.ChildElements.Add(_grdLotsOptions);
				AddViewElementInstance("RepliesLotsUnderAnalysisP2GenRepliesLotsUnderAnalysisTableRow5Cell1LotsOptionsRow1Cell1", _fdsRepliesLotsUnderAnalysisP2GenTblRepliesLotsUnderAnalysisTableTrRow5TdCell1TblLotsOptionsTrRow1TdCell1);
			}
		}
				
			
		#endregion
		
        #region "MVCViewGrid Controller Element Functions"
		
		/// <summary>
		/// Creates the lots grid, its header columns and the per-item row builder, then ties the
		/// model's lot collection to the grid's node identifier.
		/// </summary>
		public virtual void InitializeLotsOptionsElement()
		{
			if( _grdLotsOptions == null)
			{
				StringValueWrapper titleVW;
				// The same empty-text wrapper object is used for both HelpText and Title, so
				// changing one through the wrapper changes both.
				titleVW = new StringValueWrapper(""); 
				MVCViewGridHeaderColumn thColNameHeaderColumn;
				MVCViewGridHeaderColumn thColDescriptionHeaderColumn;
				
				// ValueNode is a lambda, so Model.LotsToCompare is read each time the grid
				// evaluates it, not fixed at construction.
				_grdLotsOptions = new MVCViewGrid("BusinessLine.Tendering.ComparativeAnalysisEdit.grdLotsOptions")
				{
					Controller = this,
					Id = "grdLotsOptions", 
					ValueNode = () => { return this.Model.LotsToCompare; }, 
					ParentElement = _fdsRepliesLotsUnderAnalysisP2GenTblRepliesLotsUnderAnalysisTableTrRow5TdCell1TblLotsOptionsTrRow1TdCell1,
					HelpText = titleVW,
					Title = titleVW,
					TableCssClass = "VortalGrid",
					IsSelectable = false
				};
				
					#region "Header Columns"
					// This header Id must match the HeaderId given to each row's name column
					// below, which is how body cells pair with their header.
					thColNameHeaderColumn = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ComparativeAnalysisEdit.tdColNameP2Gen@"){
						Id = "grdLotsOptions_thColName",
						Text = new StringValueWrapper("Name"),
						DisplayOrderBy = false,
						Width = new System.Web.UI.WebControls.Unit("40%")
					};
		
					_grdLotsOptions.HeaderColumns.Add(thColNameHeaderColumn);
					// The two header widths, 40% and 60%, add up to 100% and are repeated on the
					// matching body columns.
					thColDescriptionHeaderColumn = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ComparativeAnalysisEdit.tdColDescriptionP2Gen@"){
						Id = "grdLotsOptions_thColDescription",
						Text = new StringValueWrapper("Description"),
						DisplayOrderBy = false,
						Width = new System.Web.UI.WebControls.Unit("60%")
					};
		
					_grdLotsOptions.HeaderColumns.Add(thColDescriptionHeaderColumn);
					#endregion
					
		
				
				// The row creator is invoked with a row index and one lot item; the index is what
				// makes span Ids unique across rows.
				MVCViewGridRowCreator<LotModelValueNode> rowCreator = new MVCViewGridRowCreator<LotModelValueNode>((rowIdxLotsOptions, item) => 
				{
					// Row visibility is copied from the grid when the row is created, so later
					// changes to the grid's IsVisible do not reach rows already built.
					MVCViewGridRow rowLotsOptions = new MVCViewGridRow(_grdLotsOptions, rowIdxLotsOptions)
					{
						Controller = this,
						IsVisible = this._grdLotsOptions.IsVisible
					};
					
				
					#region "InitializeColNameP2Gen"
					
					// Column Ids are the same in every row; only the spans inside carry the row
					// index.
					MVCViewGridColumn tdColNameP2GenColumn = new MVCViewGridColumn(rowLotsOptions)
					{
						Id = "grdLotsOptionstd_thColName",
						HeaderId = "grdLotsOptions_thColName",
						Width = new System.Web.UI.WebControls.Unit("40%")
					};
			
					rowLotsOptions.Columns.Add(tdColNameP2GenColumn);
					// For row index 3 the name span gets the Id "tdColNameP2Gen_spnLotName_3".
					MVCViewSpan colNameP2GenLotName = InitializeColNameP2GenLotNameElement(tdColNameP2GenColumn, item, rowIdxLotsOptions);
					tdColNameP2GenColumn.Elements.Add(colNameP2GenLotName);
					#endregion
			
					#region "InitializeColDescriptionP2Gen"
					
					MVCViewGridColumn tdColDescriptionP2GenColumn = new MVCViewGridColumn(rowLotsOptions)
					{
						Id = "grdLotsOptionstd_thColDescription",
						HeaderId = "grdLotsOptions_thColDescription",
						Width = new System.Web.UI.WebControls.Unit("60%")
					};
			
					rowLotsOptions.Columns.Add(tdColDescriptionP2GenColumn);
					// The description span is built the same way, from the same item and row
					// index, and placed in the 60% column.
					MVCViewSpan colDescriptionP2GenLotDescription = InitializeColDescriptionP2GenLotDescriptionElement(tdColDescriptionP2GenColumn, item, rowIdxLotsOptions);
					tdColDescriptionP2GenColumn.Elements.Add(colDescriptionP2GenLotDescription);
					#endregion
					return rowLotsOptions;
				});
				
				// Unlike ValueNode, this passes the collection value present now; if
				// Model.LotsToCompare is replaced later, the rows creator still holds the earlier
				// one.
				_grdLotsOptions.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<LotModelValueNode,LotModel >(Model.LotsToCompare, rowCreator);
				
					
				// The node identifier is set only when the collection exists and is enabled; a
				// null or disabled collection is left without one.
				if(Model.LotsToCompare != null && Model.LotsToCompare.IsEnabled)
				{
					var nodeId = new MVCViewElementNodeIdentifier(Model.LotsToCompare);
					// Naming the identifier after the grid Id links the model node to the
					// "grdLotsOptions" element.
					nodeId.Name = "grdLotsOptions";
					Model.LotsToCompare.NodeId =  nodeId;
				}
				AddViewElementInstance("LotsOptions", _grdLotsOptions);
			}
		}
		
				
		// colName
		public virtual MVCViewSpan InitializeColNameP2GenLotNameElement(MVCViewElement colNameColumn, LotModelValueNode item, int rowIdxLotsOptions)
		{
			// Builds the span that shows one lot's name, with an Id that ends in the row index.
			var colNameP2GenSpnLotNameSpnLotName = new MVCViewSpan()
			{ 
				Controller = this,
				Id = string.Format("tdColNameP2Gen_spnLotName_{0}",rowIdxLotsOptions), 
				ParentElement = colNameColumn
			};
	
			// Text becomes null when the item has no value or its name has none; otherwise the
			// name wrapper itself is used as the text.
			colNameP2GenSpnLotNameSpnLotName.Text = item.HasValue && item.Value.Name.HasValue ? item.Value.Name : null;
			// Only format-style wrappers get sentence data; a null Text fails this type check, so
			// no attribute is added.
			if (colNameP2GenSpnLotNameSpnLotName.Text is StringFormatValueWrapper)
					{
						var sentenceValues = new List<object>();
						var stringFormatValueWrapper = colNameP2GenSpnLotNameSpnLotName.Text as StringFormatValueWrapper;
						foreach (IValueWrapper<string> value in stringFormatValueWrapper.Values)
						{
							// Each format value becomes an object with the value, or an empty
							// string when it has none, and a translation that is always empty.
							sentenceValues.Add(new
							{
								value = value.HasValue ? value.Value : string.Empty,
								translation = string.Empty
							});
						}
						// For values "A" and one without a value, the attribute holds
						// [{value:"A",translation:""},{value:"",translation:""}], serialized for
						// safe use inside an HTML attribute.
						colNameP2GenSpnLotNameSpnLotName.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
					}
			return colNameP2GenSpnLotNameSpnLotName;
		}
			
		#endregion
    }
}
