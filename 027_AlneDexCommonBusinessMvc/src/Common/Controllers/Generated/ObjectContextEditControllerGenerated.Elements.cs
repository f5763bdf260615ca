/*
 * Builds on demand the part of the edit form's view-element tree that sits in the main table's
 * context-fields row. That part is a cell holding a field set, whose inner table has a row with
 * Add and Remove buttons and a row with a grid cell spanning two columns. Each Initialize method
 * creates its element only while its backing field is still null, sets Controller, Id and
 * ParentElement, then calls each child's initializer and adds that child to its own collection.
 * Calling the row initializer therefore builds the whole subtree top-down. A parent must be
 * assigned before its children are created, because each child reads its parent's field when it is
 * constructed.
 */
namespace AlneDex.CommonBusiness.Mvc.Common.Controllers.Generated
{
	using System.Collections.Generic;
	using System.Web;
	using System.Web.Mvc;
	using System.Web.Security;

	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Services.Contracts;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.Helpers;

	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

	using AlneDex.CommonBusiness.Mvc.Common.Models;
	using AlneDex.CommonBusiness.Services.Contracts.Common.DataContracts;
	using AlneDex.CommonBusiness.Services.Contracts.Common.ServiceContracts;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Decorators;

	/// <summary>
	/// Base generated controller for ObjectContextEditController.
	/// </summary>
	public abstract partial class ObjectContextEditControllerGenerated : CommonBusinessControllerBase<ObjectContextEditModel>
    {
		#region Elements

		public virtual void InitializeMainFormMainTableContextFieldsRowElement()
		{
			// The null check makes repeated calls harmless: a second call returns at once instead
			// of building a new row and adding its cell twice.
			if (_frmMainFormTblMainTableTrContextFieldsRow == null)
			{
			    // ParentElement takes the value of _frmMainFormTblMainTable at this moment, so the
			    // main table must be initialized first, or the row keeps a null parent.
			    _frmMainFormTblMainTableTrContextFieldsRow = new MVCViewTableRow() { Controller = this, Id = @"frmMainForm_tblMainTable_trContextFieldsRow", ParentElement = _frmMainFormTblMainTable };
				_frmMainFormTblMainTableTrContextFieldsRow.Cells = new MVCViewTableCellCollection();
			
				// The child initializer runs only after this row's field is assigned, so the new
				// cell captures the row as its ParentElement.
				this.InitializeMainFormMainTableContextFieldsRowCell1Element();
                _frmMainFormTblMainTableTrContextFieldsRow.Cells.Add(_frmMainFormTblMainTableTrContextFieldsRowTdCell1);
			}
		}
		
		public virtual void InitializeMainFormMainTableContextFieldsRowCell1Element()
		{
			if (_frmMainFormTblMainTableTrContextFieldsRowTdCell1 == null)
			{
			    _frmMainFormTblMainTableTrContextFieldsRowTdCell1 = new MVCViewTableCell() { Controller = this, Id = @"frmMainForm_tblMainTable_trContextFieldsRow_tdCell1", ParentElement = _frmMainFormTblMainTableTrContextFieldsRow };
				_frmMainFormTblMainTableTrContextFieldsRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			
				this.InitializeFieldSet1P2GenElement();
                _frmMainFormTblMainTableTrContextFieldsRowTdCell1.ChildElements.Add(_fdsFieldSet1P2Gen);
			}
		}
		
		public virtual void InitializeFieldSet1P2GenElement()
		{
			if (_fdsFieldSet1P2Gen == null)
			{
				// One wrapper instance is shared by HelpText, Title and Legend, so all three show
				// the same text.
				var text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Fields to get when the condition above is true");
			    // SentenceCode is the constructor's key string with the suffix
			    // ScreenElementHelpText appended.
			    _fdsFieldSet1P2Gen = new MVCViewFieldSet(@"CommonBusiness.Common.ObjectContextEdit.fdsFieldSet1P2Gen") { Controller = this, Id = @"fdsFieldSet1P2Gen", ParentElement = _frmMainFormTblMainTableTrContextFieldsRowTdCell1, HelpText = text, Title = text, Legend = text, SentenceCode = @"CommonBusiness.Common.ObjectContextEdit.fdsFieldSet1P2Gen.ScreenElementHelpText" };
				_fdsFieldSet1P2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			
				this.InitializeFieldSet1P2GenTab4Element();
                _fdsFieldSet1P2Gen.ChildElements.Add(_fdsFieldSet1P2GenTblTab4);
			}
		}
		
		public virtual void InitializeFieldSet1P2GenTab4Element()
		{
			if (_fdsFieldSet1P2GenTblTab4 == null)
			{
			    _fdsFieldSet1P2GenTblTab4 = new MVCViewTable() { Controller = this, Id = @"fdsFieldSet1P2Gen_tblTab4", CssClass = "Form", ParentElement = _fdsFieldSet1P2Gen };
				_fdsFieldSet1P2GenTblTab4.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			
				// Children are added in call order, so the button row renders above the grid row.
				this.InitializeFieldSet1P2GenTab4Row1Element();
                _fdsFieldSet1P2GenTblTab4.ChildElements.Add(_fdsFieldSet1P2GenTblTab4TrRow1);

				this.InitializeFieldSet1P2GenTab4Row2Element();
                _fdsFieldSet1P2GenTblTab4.ChildElements.Add(_fdsFieldSet1P2GenTblTab4TrRow2);
			}
		}
		
		public virtual void InitializeFieldSet1P2GenTab4Row1Element()
		{
			if (_fdsFieldSet1P2GenTblTab4TrRow1 == null)
			{
			    _fdsFieldSet1P2GenTblTab4TrRow1 = new MVCViewTableRow() { Controller = this, Id = @"fdsFieldSet1P2Gen_tblTab4_trRow1", ParentElement = _fdsFieldSet1P2GenTblTab4 };
				_fdsFieldSet1P2GenTblTab4TrRow1.Cells = new MVCViewTableCellCollection();
			
				this.InitializeFieldSet1P2GenTab4Row1Cell1Element();
                _fdsFieldSet1P2GenTblTab4TrRow1.Cells.Add(_fdsFieldSet1P2GenTblTab4TrRow1TdCell1);
			}
		}
		
		public virtual void InitializeFieldSet1P2GenTab4Row1Cell1Element()
		{
			if (_fdsFieldSet1P2GenTblTab4TrRow1TdCell1 == null)
			{
			    _fdsFieldSet1P2GenTblTab4TrRow1TdCell1 = new MVCViewTableCell() { Controller = this, Id = @"fdsFieldSet1P2Gen_tblTab4_trRow1_tdCell1", ParentElement = _fdsFieldSet1P2GenTblTab4TrRow1 };
				_fdsFieldSet1P2GenTblTab4TrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			
				// Add is inserted before Remove, which fixes their order inside the cell.
				this.InitializeAddGenElement();
                _fdsFieldSet1P2GenTblTab4TrRow1TdCell1.ChildElements.Add(_btnAddGen);
				this.InitializeRemoveGenElement();
                _fdsFieldSet1P2GenTblTab4TrRow1TdCell1.ChildElements.Add(_btnRemoveGen);
			}
		}
		
		public virtual void InitializeAddGenElement()
		{
			if (_btnAddGen == null)
			{
				var text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Add");
			    _btnAddGen = new MVCViewButton(@"CommonBusiness.Common.ObjectContextEdit.btnAddGen") { Controller = this, Id = @"btnAddGen", ParentElement = _fdsFieldSet1P2GenTblTab4TrRow1TdCell1, HelpText = text, Title = text, Text = text };
				// The block runs only when Text is a StringFormatValueWrapper. It then writes each
				// format value into the data-sentencevalues attribute as JSON, with an empty
				// Resource for every entry.
				if (this._btnAddGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper wrapper)
				{
				    var formatValues = new List<object>();
                    foreach (var value in wrapper.Values)
                    {
                        // A value without HasValue becomes an empty string. For example, values 5
                        // and an empty one produce [{Resource:"",Value:5},{Resource:"",Value:""}].
                        formatValues.Add(new { Resource = "", Value = value.HasValue ? value.Value : string.Empty });
                    }
    
                    this._btnAddGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(formatValues);
                }
                
                {
                    // Clicking opens the Add action of AttributeEditSupport, in the same area,
                    // inside the modal with id AttributeEditModal. The modal shows its title and
                    // iframe scroll bar but cannot be closed with Esc.
                    var any = new MVCViewElementOpenNewModalSupportViewTrigger() { ModalDialogId = @"AttributeEditModal", ScrollBar = false, EscClose = false, ModalClose = true, ShowTitle = true, IframeScrollBar = true, AreaName = AREA_NAME, ControllerName = "AttributeEditSupport", ActionName = "Add" };
					
					// OnClick is a collection, so this trigger is appended rather than replacing
					// any earlier handlers.
					_btnAddGen.OnClick.Add(any);
                }
			    
			    
			}
		}
		
		public virtual void InitializeRemoveGenElement()
		{
			if (_btnRemoveGen == null)
			{
				var text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Remove");
			    _btnRemoveGen = new MVCViewButton(@"CommonBusiness.Common.ObjectContextEdit.btnRemoveGen") { Controller = this, Id = @"btnRemoveGen", ParentElement = _fdsFieldSet1P2GenTblTab4TrRow1TdCell1, HelpText = text, Title = text, Text = text };
				if (this._btnRemoveGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper wrapper)
				{
				    var formatValues = new List<object>();
                    foreach (var value in wrapper.Values)
                    {
                        formatValues.Add(new { Resource = "", Value = value.HasValue ? value.Value : string.Empty });
                    }
    
                    this._btnRemoveGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(formatValues);
                }
                
                {
                    // Clicking posts through Ajax to this controller's RemoveAttribute action, and
                    // the form is blocked while the request runs.
                    var any = new MVCViewElementCallActionTrigger() { AreaName = AREA_NAME, ControllerName = "ObjectContextEdit", ActionName = "RemoveAttribute", UseAjax = true, BlockForm = true, Method = HttpVerbs.Post };
					// The single argument, grdGridFieldsSelection, carries the rows selected in
					// the grid. GetId resolves the grid's rendered id from its element name, and
					// MultiSelection allows several rows to be sent at once.
					any.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument { Name = "grdGridFieldsSelection", Value = new MVCViewSelectionArgumentValue(){ GridId = GetId("grdGridFields"), MultiSelection = true } } });
					
					_btnRemoveGen.OnClick.Add(any);
					
					// The button and the RemoveAttribute service action name go to
					// GetServiceActionConfiguration only after the click trigger is attached.
					this.GetServiceActionConfiguration(new List<string>{"ObjectContextEdit.RemoveAttribute"}, _btnRemoveGen);
                }
			    
			    
			}
		}
		
		public virtual void InitializeFieldSet1P2GenTab4Row2Element()
		{
			if (_fdsFieldSet1P2GenTblTab4TrRow2 == null)
			{
			    _fdsFieldSet1P2GenTblTab4TrRow2 = new MVCViewTableRow() { Controller = this, Id = @"fdsFieldSet1P2Gen_tblTab4_trRow2", ParentElement = _fdsFieldSet1P2GenTblTab4 };
				_fdsFieldSet1P2GenTblTab4TrRow2.Cells = new MVCViewTableCellCollection();
			
				this.InitializeFieldSet1P2GenTab4Row2Cell1Element();
                _fdsFieldSet1P2GenTblTab4TrRow2.Cells.Add(_fdsFieldSet1P2GenTblTab4TrRow2TdCell1);
			}
		}
		
		public virtual void InitializeFieldSet1P2GenTab4Row2Cell1Element()
		{
			if (_fdsFieldSet1P2GenTblTab4TrRow2TdCell1 == null)
			{
			    // ColumnSpan 2 lets this cell, and so the grid, span two table columns.
			    _fdsFieldSet1P2GenTblTab4TrRow2TdCell1 = new MVCViewTableCell() { Controller = this, Id = @"fdsFieldSet1P2Gen_tblTab4_trRow2_tdCell1", ParentElement = _fdsFieldSet1P2GenTblTab4TrRow2, ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(2) };
				_fdsFieldSet1P2GenTblTab4TrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			
				// The grid's id, grdGridFields, is the same one the Remove button's selection
				// argument points to. Its selection is therefore what RemoveAttribute receives.
				this.InitializeGridFieldsElement();
                _fdsFieldSet1P2GenTblTab4TrRow2TdCell1.ChildElements.Add(_grdGridFields);
			    _fdsFieldSet1P2GenTblTab4TrRow2TdCell1.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(2);
			}
		}
		
		#endregion
	}
}
