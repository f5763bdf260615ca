/*
 * Builds, on first request, the view element tree for the suppliers-to-invite section and
 * registers each element with the controller. The outer table has six rows in a fixed order: a
 * title row with a bold label, separator rows, and a filter row whose cell nests a full-width
 * inner table holding a filter cell and an invitation-buttons cell. Every initializer follows one
 * pattern: skip if its backing field is set; otherwise create the element with Controller set to
 * this and ParentElement read from the parent's field, call the child initializers in display
 * order, append their fields, then register the element under a name. ParentElement takes the
 * parent field's value at creation time, so running a child initializer before its parent leaves
 * that child with a null parent even after the parent later adds it.
 */
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Model;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using System;
using System.Collections.Generic;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.CommonBusiness.Services.Contracts.Models;
using AlneDex.CommonBusiness.Services.Contracts.Services;
using AlneDex.Mvc;
using AlneDex.Services.Community.Contracts.Models;
using AlneDex.Services.Community.Contracts.Services;
using AlneDex.Services.Marketplace.Contracts.Models;
using AlneDex.ReferenceData.Client;
using AlneDex.CommonBusiness.Mvc;
using Fenlalio.CommonLibrary.Helpers;
using System.Web.UI.WebControls;
using Newtonsoft.Json;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
	/// <summary>
	/// Represents the generated controller class <see cref="InvitationConfigurationEditController"/>
	/// </summary>
	public abstract partial class InvitationConfigurationEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.InvitationConfigurationEditModel> {

		#region View Elements Declaration

		#region SelectedSuppliersTable
		
		/// <summary>
		/// Entry point for the section, and the parent of every other element built here; it must
		/// run before its own children are created directly so that their ParentElement points at
		/// this table.
		/// </summary>
		public virtual void InitializeSelectedSuppliersTableElement( ) {
			// Makes the method idempotent: a second call returns without creating a new table,
			// adding children again or registering the name twice.
			if ( _tblSelectedSuppliersTable == null )
			{
				// ParentElement reads _trRow2TdCell1 as it is at this moment, so if that cell has
				// not been created yet the table keeps a null parent.
				_tblSelectedSuppliersTable = new MVCViewTable() {
					Controller=this,
					Id="tblSelectedSuppliersTable",
					CssClass="Form",
					ParentElement=_trRow2TdCell1
				};

				// The collection is created before any child initializer runs, and each child is
				// appended right after its own initializer, so the collection order is the row
				// order: title, separator, filter, separator, suppliers, separator.
				_tblSelectedSuppliersTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// If a child field already exists, its initializer does nothing and the existing
				// instance is appended as is, keeping whatever ParentElement it got when it was
				// first built.
				InitializeSelectedSuppliersTableSelectedSuppliersTitleRowElement();
				_tblSelectedSuppliersTable.ChildElements.Add( _tblSelectedSuppliersTableTrSelectedSuppliersTitleRow );
				InitializeSelectedSuppliersTableRowSeparatorElement();
				_tblSelectedSuppliersTable.ChildElements.Add( _tblSelectedSuppliersTableTrRowSeparator );
				InitializeSelectedSuppliersTableFilterSuppliersRowElement();
				_tblSelectedSuppliersTable.ChildElements.Add( _tblSelectedSuppliersTableTrFilterSuppliersRow );
				InitializeSelectedSuppliersTableRowSeparator12Element();
				_tblSelectedSuppliersTable.ChildElements.Add( _tblSelectedSuppliersTableTrRowSeparator12 );
				InitializeSelectedSuppliersTableSelectedSuppliersRowElement();
				_tblSelectedSuppliersTable.ChildElements.Add( _tblSelectedSuppliersTableTrSelectedSuppliersRow );
				InitializeSelectedSuppliersTableRowSeparator2Element();
				_tblSelectedSuppliersTable.ChildElements.Add( _tblSelectedSuppliersTableTrRowSeparator2 );
				// Registers the table under this name; the name drops the "tbl" prefix used in the
				// Id, so lookups by name and by Id use different strings.
				AddViewElementInstance( @"SelectedSuppliersTable", _tblSelectedSuppliersTable);
			}
		}

        #region SelectedSuppliersTableSelectedSuppliersTitleRow
		
		/// <summary>
		/// Title row of the outer table; table rows hold their content in Cells rather than
		/// ChildElements, so the single title cell is appended there.
		/// </summary>
		public virtual void InitializeSelectedSuppliersTableSelectedSuppliersTitleRowElement( ) {
			if ( _tblSelectedSuppliersTableTrSelectedSuppliersTitleRow == null )
			{
				_tblSelectedSuppliersTableTrSelectedSuppliersTitleRow = new MVCViewTableRow() {
					Controller=this,
					Id="tblSelectedSuppliersTable_trSelectedSuppliersTitleRow",
					ParentElement=_tblSelectedSuppliersTable
				};

				// Creating the cell collection first is needed because the Add below would
				// otherwise run against an unset collection.
				_tblSelectedSuppliersTableTrSelectedSuppliersTitleRow.Cells = new MVCViewTableCellCollection();
				InitializeSelectedSuppliersTableSelectedSuppliersTitleRowSelectedSuppliersTitleRowElement();
				_tblSelectedSuppliersTableTrSelectedSuppliersTitleRow.Cells.Add( _tblSelectedSuppliersTableTrSelectedSuppliersTitleRowTdSelectedSuppliersTitleRow );
				AddViewElementInstance( @"SelectedSuppliersTableSelectedSuppliersTitleRow", _tblSelectedSuppliersTableTrSelectedSuppliersTitleRow);
			}
		}
		#region SelectedSuppliersTableSelectedSuppliersTitleRowSelectedSuppliersTitleRow
		
		/// <summary>
		/// The single cell of the title row; it holds only the heading label and must be created
		/// before that label so the label's ParentElement is not null.
		/// </summary>
		public virtual void InitializeSelectedSuppliersTableSelectedSuppliersTitleRowSelectedSuppliersTitleRowElement( ) {
			if ( _tblSelectedSuppliersTableTrSelectedSuppliersTitleRowTdSelectedSuppliersTitleRow == null )
			{
				_tblSelectedSuppliersTableTrSelectedSuppliersTitleRowTdSelectedSuppliersTitleRow = new MVCViewTableCell() {
					Controller=this,
					Id="tblSelectedSuppliersTable_trSelectedSuppliersTitleRow_tdSelectedSuppliersTitleRow",
					ParentElement=_tblSelectedSuppliersTableTrSelectedSuppliersTitleRow
				};

				_tblSelectedSuppliersTableTrSelectedSuppliersTitleRowTdSelectedSuppliersTitleRow.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeSuppliersToInviteGenElement();
				_tblSelectedSuppliersTableTrSelectedSuppliersTitleRowTdSelectedSuppliersTitleRow.ChildElements.Add( _lblSuppliersToInviteGen );
				AddViewElementInstance( @"SelectedSuppliersTableSelectedSuppliersTitleRowSelectedSuppliersTitleRow", _tblSelectedSuppliersTableTrSelectedSuppliersTitleRowTdSelectedSuppliersTitleRow);
			}
		}
				
		/// <summary>
		/// The attribute marks this initializer as the one that produces an MVCViewLabel.
		/// </summary>
		[ViewElementHandler( Type = typeof( MVCViewLabel ) )]
		public virtual void InitializeSuppliersToInviteGenElement( ) {
			if ( _lblSuppliersToInviteGen == null )
			{
				// One wrapper instance serves as help text, title and display text, so all three
				// show the same string unless one of them is reassigned later.
				var helpText = new StringValueWrapper(@"Suppliers to Invite:");
				var title = helpText;
				// The dotted string passed to the constructor identifies the label separately from
				// its short Id; CssClass "Bold" styles it as the section heading.
				_lblSuppliersToInviteGen = new MVCViewLabel("BusinessLine.Tendering.InvitationConfigurationEdit.lblSuppliersToInviteGen") {
					Controller=this,
					Id="lblSuppliersToInviteGen",
					CssClass="Bold",
					ParentElement=_tblSelectedSuppliersTableTrSelectedSuppliersTitleRowTdSelectedSuppliersTitleRow, 
					HelpText=helpText, 
					Title=title, 
					Text=helpText
				};
				// This branch runs only when Text holds a StringFormatValueWrapper; for such text
				// it publishes the format arguments to the client.
				if(_lblSuppliersToInviteGen.Text is StringFormatValueWrapper)
				{
					// Each format value becomes a pair with an empty key, keeping the original
					// order; a value whose HasValue is false becomes an empty string, so two
					// values "3" and missing give [{Key:"",Value:"3"},{Key:"",Value:""}].
					var sentenceValues = new List<object>();
					var textFormatWrapper = _lblSuppliersToInviteGen.Text as StringFormatValueWrapper;
					foreach ( var item in textFormatWrapper.Values )
					{
						sentenceValues.Add(new Fenlalio.CommonLibrary.MvcLib.Model.KeyValueTemplatePair<string, string>(){
							Key= string.Empty,
							Value= item.HasValue?item.Value:string.Empty
						});
					}
					// The list is serialized through the HTML-attribute helper and stored as
					// data-sentencevalues on the label.
					_lblSuppliersToInviteGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>( sentenceValues);
				}
				// Registration happens whether or not the sentence-values branch ran.
				AddViewElementInstance( @"SuppliersToInviteGen", _lblSuppliersToInviteGen);
			}
        }
		#endregion
		#endregion
        #region SelectedSuppliersTableRowSeparator
		
		/// <summary>
		/// First of the separator rows; each separator has its own field and registered name, so
		/// the same row object is never appended twice.
		/// </summary>
		public virtual void InitializeSelectedSuppliersTableRowSeparatorElement( ) {
			if ( _tblSelectedSuppliersTableTrRowSeparator == null )
			{
				_tblSelectedSuppliersTableTrRowSeparator = new MVCViewTableRow() {
					Controller=this,
					Id="tblSelectedSuppliersTable_trRowSeparator",
					ParentElement=_tblSelectedSuppliersTable
				};

				// The separator row holds exactly one cell.
				_tblSelectedSuppliersTableTrRowSeparator.Cells = new MVCViewTableCellCollection();
				InitializeSelectedSuppliersTableRowSeparatorCell1Element();
				_tblSelectedSuppliersTableTrRowSeparator.Cells.Add( _tblSelectedSuppliersTableTrRowSeparatorTdCell1 );
				AddViewElementInstance( @"SelectedSuppliersTableRowSeparator", _tblSelectedSuppliersTableTrRowSeparator);
			}
		}

        #region SelectedSuppliersTableRowSeparatorCell1
		
		/// <summary>
		/// The separator cell gets no ChildElements collection, so it is built empty and has
		/// nothing to add or render inside it.
		/// </summary>
		public virtual void InitializeSelectedSuppliersTableRowSeparatorCell1Element( ) {
			if ( _tblSelectedSuppliersTableTrRowSeparatorTdCell1 == null )
			{
				_tblSelectedSuppliersTableTrRowSeparatorTdCell1 = new MVCViewTableCell() {
					Controller=this,
					Id="tblSelectedSuppliersTable_trRowSeparator_tdCell1",
					ParentElement=_tblSelectedSuppliersTableTrRowSeparator
				};
				AddViewElementInstance( @"SelectedSuppliersTableRowSeparatorCell1", _tblSelectedSuppliersTableTrRowSeparatorTdCell1);
			}
		}
		#endregion
		#endregion
        #region SelectedSuppliersTableFilterSuppliersRow
		
		/// <summary>
		/// Row that carries the supplier filter and the manual invitation buttons, reached through
		/// a nested table.
		/// </summary>
		public virtual void InitializeSelectedSuppliersTableFilterSuppliersRowElement( ) {
			if ( _tblSelectedSuppliersTableTrFilterSuppliersRow == null )
			{
				_tblSelectedSuppliersTableTrFilterSuppliersRow = new MVCViewTableRow() {
					Controller=this,
					Id="tblSelectedSuppliersTable_trFilterSuppliersRow",
					ParentElement=_tblSelectedSuppliersTable
				};

				// One cell spans this row; the filter and buttons sit side by side in the inner
				// table instead of as cells of the outer table.
				_tblSelectedSuppliersTableTrFilterSuppliersRow.Cells = new MVCViewTableCellCollection();
				InitializeSelectedSuppliersTableFilterSuppliersRowFilterSuppliersCellElement();
				_tblSelectedSuppliersTableTrFilterSuppliersRow.Cells.Add( _tblSelectedSuppliersTableTrFilterSuppliersRowTdFilterSuppliersCell );
				AddViewElementInstance( @"SelectedSuppliersTableFilterSuppliersRow", _tblSelectedSuppliersTableTrFilterSuppliersRow);
			}
		}

        #region SelectedSuppliersTableFilterSuppliersRowFilterSuppliersCell
		
		/// <summary>
		/// Wrapper cell whose only child is the inner filter table.
		/// </summary>
		public virtual void InitializeSelectedSuppliersTableFilterSuppliersRowFilterSuppliersCellElement( ) {
			if ( _tblSelectedSuppliersTableTrFilterSuppliersRowTdFilterSuppliersCell == null )
			{
				_tblSelectedSuppliersTableTrFilterSuppliersRowTdFilterSuppliersCell = new MVCViewTableCell() {
					Controller=this,
					Id="tblSelectedSuppliersTable_trFilterSuppliersRow_tdFilterSuppliersCell",
					ParentElement=_tblSelectedSuppliersTableTrFilterSuppliersRow
				};

				// The inner table is added to ChildElements of this cell, not to Cells, because
				// here it is content inside a cell rather than a cell of a row.
				_tblSelectedSuppliersTableTrFilterSuppliersRowTdFilterSuppliersCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeSelectedSuppliersTableFilterSuppliersRowFilterSuppliersCellTableFilterSuppliersElement();
				_tblSelectedSuppliersTableTrFilterSuppliersRowTdFilterSuppliersCell.ChildElements.Add( _tblSelectedSuppliersTableTrFilterSuppliersRowTdFilterSuppliersCellTblTableFilterSuppliers );
				AddViewElementInstance( @"SelectedSuppliersTableFilterSuppliersRowFilterSuppliersCell", _tblSelectedSuppliersTableTrFilterSuppliersRowTdFilterSuppliersCell);
			}
		}
		#region SelectedSuppliersTableFilterSuppliersRowFilterSuppliersCellTableFilterSuppliers
		
		/// <summary>
		/// Inner table whose Width is "100%" of the wrapper cell, so its two cells share the full
		/// width of the outer filter row.
		/// </summary>
		public virtual void InitializeSelectedSuppliersTableFilterSuppliersRowFilterSuppliersCellTableFilterSuppliersElement( ) {
			if ( _tblSelectedSuppliersTableTrFilterSuppliersRowTdFilterSuppliersCellTblTableFilterSuppliers == null )
			{
				_tblSelectedSuppliersTableTrFilterSuppliersRowTdFilterSuppliersCellTblTableFilterSuppliers = new MVCViewTable() {
					Controller=this,
					Id="tblSelectedSuppliersTable_trFilterSuppliersRow_tdFilterSuppliersCell_tblTableFilterSuppliers",
					Width=new Unit("100%"),
					ParentElement=_tblSelectedSuppliersTableTrFilterSuppliersRowTdFilterSuppliersCell
				};

				// A table keeps its rows in ChildElements, so the single inner row is appended
				// there.
				_tblSelectedSuppliersTableTrFilterSuppliersRowTdFilterSuppliersCellTblTableFilterSuppliers.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeSelectedSuppliersTableFilterSuppliersRowFilterSuppliersCellTableFilterSuppliersTableFilterSuppliersRowElement();
				_tblSelectedSuppliersTableTrFilterSuppliersRowTdFilterSuppliersCellTblTableFilterSuppliers.ChildElements.Add( _tblSelectedSuppliersTableTrFilterSuppliersRowTdFilterSuppliersCellTblTableFilterSuppliersTrTableFilterSuppliersRow );
				AddViewElementInstance( @"SelectedSuppliersTableFilterSuppliersRowFilterSuppliersCellTableFilterSuppliers", _tblSelectedSuppliersTableTrFilterSuppliersRowTdFilterSuppliersCellTblTableFilterSuppliers);
			}
		}
		#region SelectedSuppliersTableFilterSuppliersRowFilterSuppliersCellTableFilterSuppliersTableFilterSuppliersRow
		
		/// <summary>
		/// Inner row with two cells in this order: the filter cell first, then the manual
		/// invitation buttons cell.
		/// </summary>
		public virtual void InitializeSelectedSuppliersTableFilterSuppliersRowFilterSuppliersCellTableFilterSuppliersTableFilterSuppliersRowElement( ) {
			if ( _tblSelectedSuppliersTableTrFilterSuppliersRowTdFilterSuppliersCellTblTableFilterSuppliersTrTableFilterSuppliersRow == null )
			{
				_tblSelectedSuppliersTableTrFilterSuppliersRowTdFilterSuppliersCellTblTableFilterSuppliersTrTableFilterSuppliersRow = new MVCViewTableRow() {
					Controller=this,
					Id="tblSelectedSuppliersTable_trFilterSuppliersRow_tdFilterSuppliersCell_tblTableFilterSuppliers_trTableFilterSuppliersRow",
					ParentElement=_tblSelectedSuppliersTableTrFilterSuppliersRowTdFilterSuppliersCellTblTableFilterSuppliers
				};

				// The filter cell is created and appended before the buttons cell is initialized,
				// which fixes the left-to-right order of the two cells.
				_tblSelectedSuppliersTableTrFilterSuppliersRowTdFilterSuppliersCellTblTableFilterSuppliersTrTableFilterSuppliersRow.Cells = new MVCViewTableCellCollection();
				InitializeSelectedSuppliersTableFilterSuppliersRowFilterSuppliersCellTableFilterSuppliersTableFilterSuppliersRowFilterCellElement();
				_tblSelectedSuppliersTableTrFilterSuppliersRowTdFilterSuppliersCellTblTableFilterSuppliersTrTableFilterSuppliersRow.Cells.Add( _tblSelectedSuppliersTableTrFilterSuppliersRowTdFilterSuppliersCellTblTableFilterSuppliersTrTableFilterSuppliersRowTdFilterCell );
				// The buttons cell has its own top-level field and name instead of the long
				// nested-path naming, yet it is still appended as the second cell of this row.
				InitializeManualSuppliersInvitationButtonsCellElement();
				_tblSelectedSuppliersTableTrFilterSuppliersRowTdFilterSuppliersCellTblTableFilterSuppliersTrTableFilterSuppliersRow.Cells.Add( _tdManualSuppliersInvitationButtonsCell );
				AddViewElementInstance( @"SelectedSuppliersTableFilterSuppliersRowFilterSuppliersCellTableFilterSuppliersTableFilterSuppliersRow", _tblSelectedSuppliersTableTrFilterSuppliersRowTdFilterSuppliersCellTblTableFilterSuppliersTrTableFilterSuppliersRow);
			}
		}
		#region SelectedSuppliersTableFilterSuppliersRowFilterSuppliersCellTableFilterSuppliersTableFilterSuppliersRowFilterCell
		
		/// <summary>
		/// Filter cell of the inner row; its only content is the search div.
		/// </summary>
		public virtual void InitializeSelectedSuppliersTableFilterSuppliersRowFilterSuppliersCellTableFilterSuppliersTableFilterSuppliersRowFilterCellElement( ) {
			if ( _tblSelectedSuppliersTableTrFilterSuppliersRowTdFilterSuppliersCellTblTableFilterSuppliersTrTableFilterSuppliersRowTdFilterCell == null )
			{
				_tblSelectedSuppliersTableTrFilterSuppliersRowTdFilterSuppliersCellTblTableFilterSuppliersTrTableFilterSuppliersRowTdFilterCell = new MVCViewTableCell() {
					Controller=this,
					Id="tblSelectedSuppliersTable_trFilterSuppliersRow_tdFilterSuppliersCell_tblTableFilterSuppliers_trTableFilterSuppliersRow_tdFilterCell",
					ParentElement=_tblSelectedSuppliersTableTrFilterSuppliersRowTdFilterSuppliersCellTblTableFilterSuppliersTrTableFilterSuppliersRow
				};

				// The search div is appended after its initializer runs, so a div created earlier
				// elsewhere is reused here rather than rebuilt.
				_tblSelectedSuppliersTableTrFilterSuppliersRowTdFilterSuppliersCellTblTableFilterSuppliersTrTableFilterSuppliersRowTdFilterCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeSearchDivElement();
				_tblSelectedSuppliersTableTrFilterSuppliersRowTdFilterSuppliersCellTblTableFilterSuppliersTrTableFilterSuppliersRowTdFilterCell.ChildElements.Add( _divSearchDiv );
				// The registered name is this cell's full path of names through the nested tables,
				// one segment per level.
				AddViewElementInstance( @"SelectedSuppliersTableFilterSuppliersRowFilterSuppliersCellTableFilterSuppliersTableFilterSuppliersRowFilterCell", _tblSelectedSuppliersTableTrFilterSuppliersRowTdFilterSuppliersCellTblTableFilterSuppliersTrTableFilterSuppliersRowTdFilterCell);
			}
		}
		#endregion
		#endregion
		#endregion
		#endregion
		#endregion
		#endregion
		#endregion
	}
}
