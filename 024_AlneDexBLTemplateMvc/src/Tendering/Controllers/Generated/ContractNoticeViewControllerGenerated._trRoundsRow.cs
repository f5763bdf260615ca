/*
 * Builds the read-only "Rounds" section of the contract notice view on demand, as a tree of view
 * elements. The tree is a table row holding one wide cell, which holds a fieldset titled "Rounds",
 * which holds an inner table with a "Number of rounds" label/value row and a rounds grid row. Each
 * Initialize method creates its element only while its field is still null, assigns the field,
 * then calls its children's initializers and adds them in display order. Because a parent's field
 * is set before any child reads it as ParentElement, building should start from
 * InitializeRoundsRowElement or from a method whose parent field is already set. Every element
 * reads the controller's Model, either once at build time or through delegates.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Validation;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Helpers;
using AlneDex.DataSheetManager;

using AlneDex.Mvc.Community.Tendering.Models.Generated;
using AlneDex.Mvc.Community.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
	{
		/// <summary>
		/// A non-null field marks that element as already built, so calling its initializer again
		/// returns at once and the same instance stays in the tree.
		/// </summary>
		protected MVCViewTableRow _trRoundsRow;
		protected MVCViewTableCell _trRoundsRowTdRoundsRowCell;
		protected MVCViewFieldSet _fdsRoundsRowFieldsetP2Gen;
		protected MVCViewTable _tblRoundsRowFieldsetTable;
		protected MVCViewTableRow _trNumberOfRoundsRow;
		protected MVCViewTableCell _trNumberOfRoundsRowTdNumberOfRoundsLabelCell;
		protected MVCViewLabel _lblNumberOfRoundsLabel;
		protected MVCViewTableCell _trNumberOfRoundsRowTdNumberOfRoundsFieldCell;
		protected MVCViewSpan _spnNumberOfRoundsField;
		protected MVCViewTableCell _trNumberOfRoundsRowTdNumberOfRoundsValidationCell;
		protected MVCViewTableRow _trRoundsGridRow;
		protected MVCViewTableCell _trRoundsGridRowTdRoundsFieldCell;
		
		/// <summary>
		/// Entry point for the section: it builds the outer row and, through the nested initializer
		/// calls, the whole subtree below it.
		/// </summary>
		public virtual void InitializeRoundsRowElement()
		{
			if ( this._trRoundsRow == null )
			{
				// IsVisible wraps a delegate, so it is worked out from the model whenever it is
				// read, not once here. The row shows only when the allow-auction flag value is
				// non-null and true, an auction exists and its number of rounds is above zero. For
				// example, allowed with 3 rounds shows the row, while 0 rounds or no auction hides
				// it. The && chain stops before Auction.Value is read when HasValue is false.
				this._trRoundsRow = new MVCViewTableRow(null /* trRoundsRow */) { Controller = this, Id = "trRoundsRow", IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<Nullable<bool>>( () => this.Model.ProcessWillAllowAuction.Value != null && this.Model.ProcessWillAllowAuction.Value.Value && this.Model.Auction.HasValue && this.Model.Auction.Value.NumberOfRounds.Value > 0 ), ParentElement = this._tblAuctionSettingsTable };
				
				this._trRoundsRow.Cells = new MVCViewTableCellCollection();
				// The row field is already assigned at this point, so the cell built here gets
				// this row as its ParentElement rather than null.
				InitializeRoundsRowRoundsRowCellElement();
				this._trRoundsRow.Cells.Add( _trRoundsRowTdRoundsRowCell );
			}
		}
		
		public virtual void InitializeRoundsRowRoundsRowCellElement()
		{
			if ( this._trRoundsRowTdRoundsRowCell == null )
			{
				// A column span of 3 lets this single cell cover the width of three ordinary
				// cells, so the nested fieldset fills the row.
				this._trRoundsRowTdRoundsRowCell = new MVCViewTableCell(null /* trRoundsRow_tdRoundsRowCell */) { Controller = this, Id = "trRoundsRow_tdRoundsRowCell", ParentElement = this._trRoundsRow, ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3) };
				
				this._trRoundsRowTdRoundsRowCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeRoundsRowFieldsetP2GenElement();
				this._trRoundsRowTdRoundsRowCell.ChildElements.Add( _fdsRoundsRowFieldsetP2Gen );
				
				this._trRoundsRowTdRoundsRowCell.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3);
			}
		}
		
		public virtual void InitializeRoundsRowFieldsetP2GenElement()
		{
			if ( this._fdsRoundsRowFieldsetP2Gen == null )
			{
				var _sentenceVariables = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Rounds");
				// The same sentence code string is passed to the constructor and set as
				// SentenceCode; the legend text is supplied separately below.
				this._fdsRoundsRowFieldsetP2Gen = new MVCViewFieldSet("BusinessLine.Tendering.ContractNoticeView.fdsRoundsRowFieldsetP2Gen") { Controller = this, Id = "fdsRoundsRowFieldsetP2Gen", ParentElement = this._trRoundsRowTdRoundsRowCell, SentenceCode = "BusinessLine.Tendering.ContractNoticeView.fdsRoundsRowFieldsetP2Gen" };
				
				this._fdsRoundsRowFieldsetP2Gen.Legend = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Rounds");
				this._fdsRoundsRowFieldsetP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeRoundsRowFieldsetTableElement();
				this._fdsRoundsRowFieldsetP2Gen.ChildElements.Add( _tblRoundsRowFieldsetTable );
			}
		}
		
		public virtual void InitializeRoundsRowFieldsetTableElement()
		{
			if ( this._tblRoundsRowFieldsetTable == null )
			{
				// The inner table takes the "Form" CSS class and is parented to the fieldset,
				// whose field was assigned before this call.
				this._tblRoundsRowFieldsetTable = new MVCViewTable(null /* tblRoundsRowFieldsetTable */) { Controller = this, Id = "tblRoundsRowFieldsetTable", CssClass = "Form", ParentElement = this._fdsRoundsRowFieldsetP2Gen };
				
				this._tblRoundsRowFieldsetTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Rows are added in call order, so the number-of-rounds row comes before the
				// rounds grid row.
				InitializeNumberOfRoundsRowElement();
				this._tblRoundsRowFieldsetTable.ChildElements.Add( _trNumberOfRoundsRow );
				InitializeRoundsGridRowElement();
				this._tblRoundsRowFieldsetTable.ChildElements.Add( _trRoundsGridRow );
			}
		}
		
		public virtual void InitializeNumberOfRoundsRowElement()
		{
			if ( this._trNumberOfRoundsRow == null )
			{
				// No IsVisible is set on this row here; its display follows from the outer rounds
				// row that contains it.
				this._trNumberOfRoundsRow = new MVCViewTableRow(null /* trNumberOfRoundsRow */) { Controller = this, Id = "trNumberOfRoundsRow", ParentElement = this._tblRoundsRowFieldsetTable };
				
				this._trNumberOfRoundsRow.Cells = new MVCViewTableCellCollection();
				// Cells are added in label, field, validation order, matching the Label, Field and
				// Validation CSS classes each one gets.
				InitializeNumberOfRoundsRowNumberOfRoundsLabelCellElement();
				this._trNumberOfRoundsRow.Cells.Add( _trNumberOfRoundsRowTdNumberOfRoundsLabelCell );
				InitializeNumberOfRoundsRowNumberOfRoundsFieldCellElement();
				this._trNumberOfRoundsRow.Cells.Add( _trNumberOfRoundsRowTdNumberOfRoundsFieldCell );
				InitializeNumberOfRoundsRowNumberOfRoundsValidationCellElement();
				this._trNumberOfRoundsRow.Cells.Add( _trNumberOfRoundsRowTdNumberOfRoundsValidationCell );
			}
		}
		
		/// <summary>
		/// The label cell holds only the label element, added after it is built.
		/// </summary>
		public virtual void InitializeNumberOfRoundsRowNumberOfRoundsLabelCellElement()
		{
			if ( this._trNumberOfRoundsRowTdNumberOfRoundsLabelCell == null )
			{
				this._trNumberOfRoundsRowTdNumberOfRoundsLabelCell = new MVCViewTableCell(null /* trNumberOfRoundsRow_tdNumberOfRoundsLabelCell */) { Controller = this, Id = "trNumberOfRoundsRow_tdNumberOfRoundsLabelCell", CssClass = "Label", ParentElement = this._trNumberOfRoundsRow };
				
				this._trNumberOfRoundsRowTdNumberOfRoundsLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeNumberOfRoundsLabelElement();
				this._trNumberOfRoundsRowTdNumberOfRoundsLabelCell.ChildElements.Add( _lblNumberOfRoundsLabel );
			}
		}
		
		public virtual void InitializeNumberOfRoundsLabelElement()
		{
			if ( this._lblNumberOfRoundsLabel == null )
			{
				var _sentenceVariables = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Number of rounds:");
				// One wrapper holding "Number of rounds:" serves as help text, title and text.
				// AssociatedElementId ties the label to the span whose Id is set in
				// InitializeNumberOfRoundsFieldElement.
				this._lblNumberOfRoundsLabel = new MVCViewLabel("BusinessLine.Tendering.ContractNoticeView.lblNumberOfRoundsLabel") { Controller = this, Id = "lblNumberOfRoundsLabel", ParentElement = this._trNumberOfRoundsRowTdNumberOfRoundsLabelCell, HelpText = _sentenceVariables, Title = _sentenceVariables, Text = _sentenceVariables, AssociatedElementId = "spnNumberOfRoundsField" };
				
				// Only a format-style wrapper carries values to expose; with any other text type
				// the label gets no data-sentencevalues attribute.
				if( this._lblNumberOfRoundsLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper )
				{
					var sentenceVariables_LabelText_lblNumberOfRoundsLabel = new List<object>();
					var lblNumberOfRoundsLabel_LabelText = this._lblNumberOfRoundsLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach (var sentenceVar_LabelText_lblNumberOfRoundsLabel in lblNumberOfRoundsLabel_LabelText.Values)
					{
						// Each format value becomes a pair with an empty Key. A value that has
						// none is written as an empty string, so the list keeps one entry per item
						// in Values.
						sentenceVariables_LabelText_lblNumberOfRoundsLabel.Add( new { Key = string.Empty, Value = (sentenceVar_LabelText_lblNumberOfRoundsLabel.HasValue ? sentenceVar_LabelText_lblNumberOfRoundsLabel.Value : string.Empty) } );
					}
					// The pairs are serialized by JsonHelper into a form fit for an HTML attribute
					// and stored under data-sentencevalues.
					this._lblNumberOfRoundsLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceVariables_LabelText_lblNumberOfRoundsLabel);
					
				}
			}
		}
		
		/// <summary>
		/// The field cell holds only the value span, added after it is built.
		/// </summary>
		public virtual void InitializeNumberOfRoundsRowNumberOfRoundsFieldCellElement()
		{
			if ( this._trNumberOfRoundsRowTdNumberOfRoundsFieldCell == null )
			{
				this._trNumberOfRoundsRowTdNumberOfRoundsFieldCell = new MVCViewTableCell(null /* trNumberOfRoundsRow_tdNumberOfRoundsFieldCell */) { Controller = this, Id = "trNumberOfRoundsRow_tdNumberOfRoundsFieldCell", CssClass = "Field", ParentElement = this._trNumberOfRoundsRow };
				
				this._trNumberOfRoundsRowTdNumberOfRoundsFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeNumberOfRoundsFieldElement();
				this._trNumberOfRoundsRowTdNumberOfRoundsFieldCell.ChildElements.Add( _spnNumberOfRoundsField );
			}
		}
		
		public virtual void InitializeNumberOfRoundsFieldElement()
		{
			if ( this._spnNumberOfRoundsField == null )
			{
				// ValueNode is a lambda, so the model node is looked up when it is read. It reads
				// Auction.Value with no check, so it relies on an auction being present at that
				// time.
				this._spnNumberOfRoundsField = new MVCViewSpan(null /* spnNumberOfRoundsField */) { Controller = this, Id = "spnNumberOfRoundsField", ValueNode = () => this.Model.Auction.Value.NumberOfRounds, ParentElement = this._trNumberOfRoundsRowTdNumberOfRoundsFieldCell };
				
				// Unlike ValueNode, Text is taken once, here. It is the number of rounds when both
				// the auction and its rounds value exist, otherwise null, so a missing auction
				// yields null text instead of an exception.
				this._spnNumberOfRoundsField.Text = (this.Model.Auction.HasValue && this.Model.Auction.Value.NumberOfRounds.HasValue ? this.Model.Auction.Value.NumberOfRounds : null);
				// This is the same format-wrapper handling as for the label, applied to the span's
				// text.
				if( this._spnNumberOfRoundsField.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper )
				{
					var sentenceVariables_LabelText_spnNumberOfRoundsField = new List<object>();
					var spnNumberOfRoundsField_LabelText = this._spnNumberOfRoundsField.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach (var sentenceVar_LabelText_spnNumberOfRoundsField in spnNumberOfRoundsField_LabelText.Values)
					{
						sentenceVariables_LabelText_spnNumberOfRoundsField.Add( new { Key = string.Empty, Value = (sentenceVar_LabelText_spnNumberOfRoundsField.HasValue ? sentenceVar_LabelText_spnNumberOfRoundsField.Value : string.Empty) } );
					}
					this._spnNumberOfRoundsField.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceVariables_LabelText_spnNumberOfRoundsField);
					
				}
				// Only an existing, non-null and enabled rounds node gets a node identifier; a
				// disabled or missing node is left without a NodeId.
				if ( this.Model.Auction.HasValue && this.Model.Auction.Value.NumberOfRounds != null && this.Model.Auction.Value.NumberOfRounds.IsEnabled )
				{
					var nodeIdentifier_spnNumberOfRoundsField = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.Auction.Value.NumberOfRounds) { Name = "spnNumberOfRoundsField" };
					// Storing an identifier named after the span on the model node links that node
					// to this span element.
					this.Model.Auction.Value.NumberOfRounds.NodeId = nodeIdentifier_spnNumberOfRoundsField;
				}
			}
		}
		
		public virtual void InitializeNumberOfRoundsRowNumberOfRoundsValidationCellElement()
		{
			if ( this._trNumberOfRoundsRowTdNumberOfRoundsValidationCell == null )
			{
				// The validation cell gets no child elements here; it is added third in the row,
				// after the label and value cells.
				this._trNumberOfRoundsRowTdNumberOfRoundsValidationCell = new MVCViewTableCell(null /* trNumberOfRoundsRow_tdNumberOfRoundsValidationCell */) { Controller = this, Id = "trNumberOfRoundsRow_tdNumberOfRoundsValidationCell", CssClass = "Validation", ParentElement = this._trNumberOfRoundsRow };
			}
		}
		
		public virtual void InitializeRoundsGridRowElement()
		{
			if ( this._trRoundsGridRow == null )
			{
				// This row carries the rounds grid below the number-of-rounds row and, like that
				// row, sets no IsVisible of its own.
				this._trRoundsGridRow = new MVCViewTableRow(null /* trRoundsGridRow */) { Controller = this, Id = "trRoundsGridRow", ParentElement = this._tblRoundsRowFieldsetTable };
				
				this._trRoundsGridRow.Cells = new MVCViewTableCellCollection();
				// The row's one cell is created by this call and then added as its only cell.
				InitializeRoundsGridRowRoundsFieldCellElement();
				this._trRoundsGridRow.Cells.Add( _trRoundsGridRowTdRoundsFieldCell );
			}
		}
	}
}
