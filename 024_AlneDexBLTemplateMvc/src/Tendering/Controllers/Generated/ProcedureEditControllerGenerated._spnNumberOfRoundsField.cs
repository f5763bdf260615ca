/*
 * Builds, on first request, the view elements for the number-of-rounds row and the rounds-grid row
 * of the procedure edit view. These are a label, a field cell with a span showing the auction's
 * number of rounds, a validation cell, and a row whose one cell holds the rounds grid and the
 * add-round div. Each Initialize method creates its element only while the backing field is null,
 * points ParentElement at a parent field and registers the element by name through
 * AddViewElementInstance. Container initializers call each child's initializer before adding that
 * child, so the child field is set by the time it is added. ParentElement is read from the parent
 * field when the element is built, so it stays null if the parent has not been created by then.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Base;
using Fenlalio.CommonLibrary.Common.Entities;
using Fenlalio.CommonLibrary.Common.Querying;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.ReferenceData.Client;
using Fenlalio.ReferenceData.Mvc.Client;
using AlneDex.Archive.Client;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;



















using AlneDex.Archive.Services.Contracts;

using AlneDex.BLTemplate.Mvc.Tendering.ViewModels;



using Fenlalio.ReferenceData.Services.Contracts;



using AlneDex.BLTemplate.Mvc.Tendering.Properties;










using AlneDex.Mvc.Marketplace.Eauctions.Models;



using AlneDex.BLTemplate.Mvc.Tendering.Models;






using Fenlalio.CommonLibrary.MvcLib.Services;


using Fenlalio.ReferenceData.Services.Contracts.ReferenceData;


using AlneDex.ProcurementProcedureDocuments.MetaModel;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Represents the Generated ProcedureEditControllerGenerated.
    /// This is the INTERNAL server side class of the UI component.
    /// It contains all the logic required for the Backend working of the
    /// system.
    /// This class is updated when any change is made in the Document.
    /// Changes are made whenever any modifications are done in the document. 
    /// Actions performed by the UI component are transferred to the server
    /// using the Fenlalio Framework.
    /// Pay attention while modifying because any modifications made here
    /// would be overwritten on next update of the document.
    /// </summary>
	public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase< ProcedureEditModel >
	{
		/// <summary>
		/// Span that shows the number of rounds; InitializeNumberOfRoundsFieldElement sets it and
		/// the field cell adds it as its only child.
		/// </summary>
		protected MVCViewSpan _spnNumberOfRoundsField;
		/// <summary>
		/// Single cell of the rounds-grid row, holding the grid and the add-round div.
		/// </summary>
		protected MVCViewTableCell _trRoundsGridRowTdRoundsFieldCell;
		/// <summary>
		/// Added to the rounds-grid cell right after InitializeAuctionAddRoundDivElement is called.
		/// </summary>
		protected MVCViewDiv _divAuctionAddRoundDiv;
		
		
		public virtual void InitializeNumberOfRoundsLabelElement()
		{
			if (_lblNumberOfRoundsLabel == null)
			{
				// One wrapper instance is shared by HelpText, Title and Text, so the label shows
				// the same sentence in all three.
				StringValueWrapper _sentenceValue = new StringValueWrapper( @"Number of rounds:" );
				this._lblNumberOfRoundsLabel = new MVCViewLabel( @"BusinessLine.Tendering.ProcedureEdit.lblNumberOfRoundsLabel" )
				{
					Controller = this, 
					Id = @"lblNumberOfRoundsLabel", 
					ParentElement = this._trNumberOfRoundsRowTdNumberOfRoundsLabelCell, 
					HelpText = _sentenceValue, 
					Title = _sentenceValue, 
					Text = _sentenceValue, 
					AssociatedElementId = @"spnNumberOfRoundsField", 
				};
				// Only a format wrapper carries values; each becomes a pair with an empty key, and
				// a missing value becomes an empty string, serialized into the data-sentencevalues
				// attribute.
				if (_lblNumberOfRoundsLabel.Text is StringFormatValueWrapper)
				{
					var list = new List<object>();
					var sw = this._lblNumberOfRoundsLabel.Text as StringFormatValueWrapper;
					foreach (var item in sw.Values)
					{
						list.Add(new { key = "", value = item.HasValue ? item.Value : "" });
					}
					_lblNumberOfRoundsLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
				}
				// The registration name drops the lbl prefix used in Id.
				this.AddViewElementInstance(@"NumberOfRoundsLabel", this._lblNumberOfRoundsLabel);
			}
		}
		
		public virtual void InitializeNumberOfRoundsRowNumberOfRoundsFieldCellElement()
		{
			if (_trNumberOfRoundsRowTdNumberOfRoundsFieldCell == null)
			{
				this._trNumberOfRoundsRowTdNumberOfRoundsFieldCell = new MVCViewTableCell()
				{
					Controller = this, 
					Id = @"trNumberOfRoundsRow_tdNumberOfRoundsFieldCell", 
					CssClass = @"Field", 
					ParentElement = this._trNumberOfRoundsRow, 
				};
				_trNumberOfRoundsRowTdNumberOfRoundsFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// If the span already exists, the null guard inside makes this a no-op and the
				// existing instance is added.
				this.InitializeNumberOfRoundsFieldElement();
				this._trNumberOfRoundsRowTdNumberOfRoundsFieldCell.ChildElements.Add(this._spnNumberOfRoundsField);
				this.AddViewElementInstance(@"NumberOfRoundsRowNumberOfRoundsFieldCell", this._trNumberOfRoundsRowTdNumberOfRoundsFieldCell);
			}
		}
		
		public virtual void InitializeNumberOfRoundsFieldElement()
		{
			if (_spnNumberOfRoundsField == null)
			{
				this._spnNumberOfRoundsField = new MVCViewSpan()
				{
					Controller = this, 
					Id = @"spnNumberOfRoundsField", 
					ValueNode = () => this.Model.Auction.Value.NumberOfRounds, 
					ParentElement = this._trNumberOfRoundsRowTdNumberOfRoundsFieldCell, 
				};
				// Text becomes null when there is no auction or the number of rounds has no value.
				_spnNumberOfRoundsField.Text = this.Model.Auction.HasValue && this.Model.Auction.Value.NumberOfRounds.HasValue ? this.Model.Auction.Value.NumberOfRounds : null;
				if (_spnNumberOfRoundsField.Text is StringFormatValueWrapper)
				{
					var list = new List<object>();
					var sw = this._spnNumberOfRoundsField.Text as StringFormatValueWrapper;
					foreach (var item in sw.Values)
					{
						list.Add(new { key = "", value = item.HasValue ? item.Value : "" });
					}
					_spnNumberOfRoundsField.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
				}
				// Only an existing, enabled number-of-rounds node gets a NodeId, named with the
				// span's Id, which ties the model node to this element.
				if (this.Model.Auction.HasValue && this.Model.Auction.Value.NumberOfRounds != null && this.Model.Auction.Value.NumberOfRounds.IsEnabled)
				{
					var mteun = new MVCViewElementNodeIdentifier(this.Model.Auction.Value.NumberOfRounds);
					mteun.Name = @"spnNumberOfRoundsField";
					this.Model.Auction.Value.NumberOfRounds.NodeId = mteun;
				}
				this.AddViewElementInstance(@"NumberOfRoundsField", this._spnNumberOfRoundsField);
			}
		}
		
		public virtual void InitializeNumberOfRoundsRowNumberOfRoundsValidationCellElement()
		{
			if (_trNumberOfRoundsRowTdNumberOfRoundsValidationCell == null)
			{
				// The validation cell is created with no child elements.
				this._trNumberOfRoundsRowTdNumberOfRoundsValidationCell = new MVCViewTableCell()
				{
					Controller = this, 
					Id = @"trNumberOfRoundsRow_tdNumberOfRoundsValidationCell", 
					CssClass = @"Validation", 
					ParentElement = this._trNumberOfRoundsRow, 
				};
				this.AddViewElementInstance(@"NumberOfRoundsRowNumberOfRoundsValidationCell", this._trNumberOfRoundsRowTdNumberOfRoundsValidationCell);
			}
		}
		
		public virtual void InitializeRoundsGridRowElement()
		{
			if (_trRoundsGridRow == null)
			{
				// The row is assigned before its cell initializer runs, so the cell's
				// ParentElement, read during construction, refers to this row rather than null.
				this._trRoundsGridRow = new MVCViewTableRow()
				{
					Controller = this, 
					Id = @"trRoundsGridRow", 
					ParentElement = this._tblRoundsRowFieldsetTable, 
				};
				_trRoundsGridRow.Cells = new MVCViewTableCellCollection();
				this.InitializeRoundsGridRowRoundsFieldCellElement();
				// Uses the field the initializer just filled, or the one filled by an earlier
				// call.
				this._trRoundsGridRow.Cells.Add(_trRoundsGridRowTdRoundsFieldCell);
				this.AddViewElementInstance(@"RoundsGridRow", this._trRoundsGridRow);
			}
		}
		
		public virtual void InitializeRoundsGridRowRoundsFieldCellElement()
		{
			if (_trRoundsGridRowTdRoundsFieldCell == null)
			{
				this._trRoundsGridRowTdRoundsFieldCell = new MVCViewTableCell()
				{
					Controller = this, 
					Id = @"trRoundsGridRow_tdRoundsFieldCell", 
					ParentElement = this._trRoundsGridRow, 
					ColumnSpan = new IntValueWrapper(3), 
				};
				_trRoundsGridRowTdRoundsFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Children are added in this order: the rounds grid first, then the add-round div.
				this.InitializeRoundsGridElement();
				this._trRoundsGridRowTdRoundsFieldCell.ChildElements.Add(this._grdRoundsGrid);
				this.InitializeAuctionAddRoundDivElement();
				this._trRoundsGridRowTdRoundsFieldCell.ChildElements.Add(this._divAuctionAddRoundDiv);
				// ColumnSpan is set again to a new wrapper with the same value 3, so the cell
				// still spans three columns.
				_trRoundsGridRowTdRoundsFieldCell.ColumnSpan = new IntValueWrapper(3);
				this.AddViewElementInstance(@"RoundsGridRowRoundsFieldCell", this._trRoundsGridRowTdRoundsFieldCell);
			}
		}
	}
}
