/*
 * Lazily builds one table row of view elements that shows the seriousness percentage option inside
 * the warranties table. The row holds four cells, in this order: an empty label cell, a cell whose
 * div wraps a read-only radio button bound to the model's SeriousnessPercentageCheck node, a cell
 * spanning three columns that holds a field element, and a closing cell. Each initializer creates
 * its element only while its backing field is null. It sets Controller, Id and ParentElement, then
 * runs its children's initializers and adds each child to its collection. A child reads its
 * parent's field when it is constructed, so the parent must be assigned before the child's
 * initializer runs, or the child's ParentElement stays null.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewModel;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Services;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.UI.WebControls;


namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	public abstract partial class ContractDetailViewControllerGenerated : CommunityControllerBase<ContractDetailViewModel>
	{
		#region Visual Elements
	


		/// <summary>
		/// Initializes an instance of ViewElement 'SeriousnessPercentageRow'
		/// </summary>
		public virtual void InitializeSeriousnessPercentageRowElement()
		{
			
			// The null check makes repeated calls do nothing, so each element is built once per
			// controller instance and keeps its first parent and settings.
			if(this._trSeriousnessPercentageRow == null)
			{
				// Visibility is a delegate, so it is evaluated against the model whenever it is
				// read, not here. The row counts as visible only when Warranties, Seriousness and
				// SeriousnessPercentageCheck are all true; if any of the three is false or has no
				// value, the row is hidden.
				this._trSeriousnessPercentageRow = new MVCViewTableRow (null) { Controller = this, Id = "trSeriousnessPercentageRow", IsVisible = new DelegateValueWrapper<bool?>(() => base.Model.ContractDetail.Value.FinancialSettings.Value.Warranties.HasValue && base.Model.ContractDetail.Value.FinancialSettings.Value.Warranties != null && base.Model.ContractDetail.Value.FinancialSettings.Value.Warranties.Value == true && base.Model.ContractDetail.Value.FinancialSettings.Value.Seriousness.HasValue && base.Model.ContractDetail.Value.FinancialSettings.Value.Seriousness != null && base.Model.ContractDetail.Value.FinancialSettings.Value.Seriousness.Value == true && base.Model.ContractDetail.Value.FinancialSettings.Value.SeriousnessPercentageCheck != null && base.Model.ContractDetail.Value.FinancialSettings.Value.SeriousnessPercentageCheck.Value == true), ParentElement = _fdsWarrantiesSectionP2GenTblFinancialSettingsWarrantiesTable};
				// The cell collection must exist before the child cells are added below, and the
				// row field is already assigned so each cell can take it as its ParentElement.
				this._trSeriousnessPercentageRow.Cells = new MVCViewTableCellCollection();
				
				this.InitializeSeriousnessPercentageRowEmptyCell1Element();
				// The order of the Add calls sets the order of the cells in the row's collection.
				this._trSeriousnessPercentageRow.Cells.Add(_trSeriousnessPercentageRowTdEmptyCell1);
				
				this.InitializeSeriousnessPercentageRBCellElement();
				this._trSeriousnessPercentageRow.Cells.Add(_tdSeriousnessPercentageRBCell);
				
				this.InitializeSeriousnessPercentageFieldCellElement();
				this._trSeriousnessPercentageRow.Cells.Add(_tdSeriousnessPercentageFieldCell);
				
				this.InitializeSeriousnessPercentageRowCell3Element();
				this._trSeriousnessPercentageRow.Cells.Add(_trSeriousnessPercentageRowTdCell3);
				
			}
		}
	
		/// <summary>
		/// Initializes an instance of ViewElement 'SeriousnessPercentageRowEmptyCell1'
		/// </summary>
		public virtual void InitializeSeriousnessPercentageRowEmptyCell1Element()
		{
			
			if(this._trSeriousnessPercentageRowTdEmptyCell1 == null)
			{
				// This cell carries only the "Label" CSS class and no children, so it fills the
				// first column empty.
				this._trSeriousnessPercentageRowTdEmptyCell1 = new MVCViewTableCell (null) { Controller = this, Id = "trSeriousnessPercentageRow_tdEmptyCell1", CssClass = "Label", ParentElement = _trSeriousnessPercentageRow};
			}
		}
	
		/// <summary>
		/// Initializes an instance of ViewElement 'SeriousnessPercentageRBCell'
		/// </summary>
		public virtual void InitializeSeriousnessPercentageRBCellElement()
		{
			
			if(this._tdSeriousnessPercentageRBCell == null)
			{
				this._tdSeriousnessPercentageRBCell = new MVCViewTableCell (null) { Controller = this, Id = "tdSeriousnessPercentageRBCell", ParentElement = _trSeriousnessPercentageRow};
				// The child collection is created before the div initializer runs, because that
				// div is added to it right afterwards.
				this._tdSeriousnessPercentageRBCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				this.InitializeSeriousnessPercentageRBCellSeriousnessPercentageRBDivElement();
				this._tdSeriousnessPercentageRBCell.ChildElements.Add(_tdSeriousnessPercentageRBCellDivSeriousnessPercentageRBDiv);
				
			}
		}
	
		/// <summary>
		/// Initializes an instance of ViewElement 'SeriousnessPercentageRBCellSeriousnessPercentageRBDiv'
		/// </summary>
		public virtual void InitializeSeriousnessPercentageRBCellSeriousnessPercentageRBDivElement()
		{
			
			if(this._tdSeriousnessPercentageRBCellDivSeriousnessPercentageRBDiv == null)
			{
				// The div has a fixed width of 160px, which keeps the radio button's column the
				// same width whatever its text.
				this._tdSeriousnessPercentageRBCellDivSeriousnessPercentageRBDiv = new MVCViewDiv (null) { Controller = this, Id = "tdSeriousnessPercentageRBCell_divSeriousnessPercentageRBDiv", Width = new Unit ("160px"), ParentElement = _tdSeriousnessPercentageRBCell};
				this._tdSeriousnessPercentageRBCellDivSeriousnessPercentageRBDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				this.InitializeSeriousnessPercentageRBCellSeriousnessPercentageRBDivSeriousnessPercentageRBElement();
				this._tdSeriousnessPercentageRBCellDivSeriousnessPercentageRBDiv.ChildElements.Add(_tdSeriousnessPercentageRBCellDivSeriousnessPercentageRBDivRdbSeriousnessPercentageRB);
				
			}
		}
	
		/// <summary>
		/// Initializes an instance of ViewElement 'SeriousnessPercentageRBCellSeriousnessPercentageRBDivSeriousnessPercentageRB'
		/// </summary>
		public virtual void InitializeSeriousnessPercentageRBCellSeriousnessPercentageRBDivSeriousnessPercentageRBElement()
		{
			StringValueWrapper sentenceToTranslate;
			List<object> jsonObject;
			StringFormatValueWrapper stringFormat;
			
			
			if(this._tdSeriousnessPercentageRBCellDivSeriousnessPercentageRBDivRdbSeriousnessPercentageRB == null)
			{
				// This one wrapper instance serves as the help text, the title and the visible
				// text of the radio button.
				sentenceToTranslate = new StringValueWrapper ("% Value of the Contract");
				// The radio button is disabled, so it only shows the state of
				// SeriousnessPercentageCheck. The node is read through the ValueNode delegate, and
				// the button's own value is the string "true".
				this._tdSeriousnessPercentageRBCellDivSeriousnessPercentageRBDivRdbSeriousnessPercentageRB = new MVCViewRadioButton ("Community.Tendering.ContractDetailView.tdSeriousnessPercentageRBCell_divSeriousnessPercentageRBDiv_rdbSeriousnessPercentageRB") { Controller = this, Id = "tdSeriousnessPercentageRBCell_divSeriousnessPercentageRBDiv_rdbSeriousnessPercentageRB", Name = "SeriousnessPercentageRB", ValueNode = () => base.Model.ContractDetail.Value.FinancialSettings.Value.SeriousnessPercentageCheck, IsEnabled = false, ParentElement = _tdSeriousnessPercentageRBCellDivSeriousnessPercentageRBDiv, HelpText = sentenceToTranslate, Title = sentenceToTranslate, Text = sentenceToTranslate, Value = new StringValueWrapper ("true")};
				
				
				// When the text is a format wrapper, each format value becomes a pair with an
				// empty Name, and a value that is missing becomes an empty string. For example,
				// values "5" and a missing one yield [{Name:"",Value:"5"},{Name:"",Value:""}]. The
				// list is serialized into the data-sentencevalues attribute.
				if(this._tdSeriousnessPercentageRBCellDivSeriousnessPercentageRBDivRdbSeriousnessPercentageRB.Text is StringFormatValueWrapper)
				{
					jsonObject = new List<object>();
					stringFormat = (this._tdSeriousnessPercentageRBCellDivSeriousnessPercentageRBDivRdbSeriousnessPercentageRB.Text as StringFormatValueWrapper);
					foreach(IValueWrapper<string> item in stringFormat.Values)
					{
						jsonObject.Add(new { Name = string.Empty, Value = item.HasValue ? item.Value : string.Empty });
					}
					this._tdSeriousnessPercentageRBCellDivSeriousnessPercentageRBDivRdbSeriousnessPercentageRB.Attributes["data-sentencevalues"] = jsonObject.SerializeToHtmlAttribute();
				}
				// An identifier is attached only when ContractDetail and FinancialSettings both
				// have values, the check node exists and it is enabled. Otherwise the node keeps
				// whatever NodeId it had before.
				if(base.Model.ContractDetail.HasValue && base.Model.ContractDetail.Value.FinancialSettings.HasValue && base.Model.ContractDetail.Value.FinancialSettings.Value.SeriousnessPercentageCheck != null && base.Model.ContractDetail.Value.FinancialSettings.Value.SeriousnessPercentageCheck.IsEnabled)
				{
					// The identifier wraps the model node and is named after the radio button's
					// Id, which ties the node to this element.
					MVCViewElementNodeIdentifier nodeIdentifier0 = new MVCViewElementNodeIdentifier (base.Model.ContractDetail.Value.FinancialSettings.Value.SeriousnessPercentageCheck);
					nodeIdentifier0.Name = "tdSeriousnessPercentageRBCell_divSeriousnessPercentageRBDiv_rdbSeriousnessPercentageRB";
					base.Model.ContractDetail.Value.FinancialSettings.Value.SeriousnessPercentageCheck.NodeId = nodeIdentifier0;
				}
			}
		}
	
		/// <summary>
		/// Initializes an instance of ViewElement 'SeriousnessPercentageFieldCell'
		/// </summary>
		public virtual void InitializeSeriousnessPercentageFieldCellElement()
		{
			
			if(this._tdSeriousnessPercentageFieldCell == null)
			{
				// The column span of 3 lets the field cell stretch across the remaining columns of
				// the row.
				this._tdSeriousnessPercentageFieldCell = new MVCViewTableCell (null) { Controller = this, Id = "tdSeriousnessPercentageFieldCell", ParentElement = _trSeriousnessPercentageRow, ColumnSpan = new IntValueWrapper(3)};
				this._tdSeriousnessPercentageFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				// The field element is created before it is added, so the cell's child collection
				// holds the instance stored in _nbxSeriousnessPercentageField.
				this.InitializeSeriousnessPercentageFieldElement();
				this._tdSeriousnessPercentageFieldCell.ChildElements.Add(_nbxSeriousnessPercentageField);
				this._tdSeriousnessPercentageFieldCell.ColumnSpan = new IntValueWrapper(3);
			}
		}


		#endregion
	}
}
