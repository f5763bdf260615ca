/*
 * Lazily builds the view-element tree for one table row of the contract notice form: the row, four
 * cells, a label and a numeric box. The row's Initialize method creates the row once, gives it a
 * visibility rule read from the model, then initializes each cell and adds it to the row's cell
 * collection in a fixed order. Each Initialize method builds its element only while its field is
 * still null, so repeated calls keep returning the same objects. Children link to their parent by
 * reading the parent's field during their own initialization, so a parent's field must be assigned
 * before its children are built.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.Xml.XPath;
	using System.Web;
	using System.Web.Mvc;
	using System.ComponentModel.DataAnnotations;
	using Fenlalio.CommonLibrary.Services.Contracts;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.DocumentsManager;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Design;
	using Fenlalio.CommonLibrary.MetaModel;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.MetaModels;
	using Fenlalio.CommonLibrary.Common.Common;
	using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
	using AlneDex.Mvc.Community.Tendering.Models;
	using AlneDex.BLTemplate.Mvc.Tendering.Models;
	
	
	public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
	{

		#region _tblFinancialSettingsTable definition
		
		#endregion
		
		#region _trCivilLiabilityPercentageRow definition
		
		/// <summary>
		/// Root of this row's element tree; it stays null until
		/// InitializeCivilLiabilityPercentageRowElement runs, and that null check is what makes the
		/// build happen only once.
		/// </summary>
		protected MVCViewTableRow _trCivilLiabilityPercentageRow;
		
		#endregion
		
		#region _trCivilLiabilityPercentageRowTdEmptyCell1 definition
		
		/// <summary>
		/// First cell of the row; it gets a CSS class but no child elements.
		/// </summary>
		protected MVCViewTableCell _trCivilLiabilityPercentageRowTdEmptyCell1;
		
		#endregion
		
		#region _tdCivilLiabilityPercentageLabelCell definition
		
		/// <summary>
		/// Cell that holds the label, set to span three columns.
		/// </summary>
		protected MVCViewTableCell _tdCivilLiabilityPercentageLabelCell;
		
		#region _lblCivilLiabilityPercentageLabel definition
		
		/// <summary>
		/// Label shown inside _tdCivilLiabilityPercentageLabelCell.
		/// </summary>
		protected MVCViewLabel _lblCivilLiabilityPercentageLabel;
		
		#endregion

		#endregion
		
		#region _tdCivilLiabilityPercentageFieldCell definition
		
		/// <summary>
		/// Cell that holds the numeric entry box.
		/// </summary>
		protected MVCViewTableCell _tdCivilLiabilityPercentageFieldCell;
		
		#region _nbxCivilLiabilityPercentageField definition
		
		/// <summary>
		/// Numeric box placed as the only child of _tdCivilLiabilityPercentageFieldCell.
		/// </summary>
		protected MvcViewNumericBox _nbxCivilLiabilityPercentageField;
		
		#endregion

		#endregion
		
		#region _trCivilLiabilityPercentageRowTdCell3 definition
		
		/// <summary>
		/// Last of the four cells added to the row.
		/// </summary>
		protected MVCViewTableCell _trCivilLiabilityPercentageRowTdCell3;
		
		#endregion

		public virtual void InitializeCivilLiabilityPercentageRowElement()
		{
			if (_trCivilLiabilityPercentageRow == null)
			{
				MVCViewTableRow lMVCViewTableRowTemp = new MVCViewTableRow();
				lMVCViewTableRowTemp.Controller = this;
				lMVCViewTableRowTemp.Id = "trCivilLiabilityPercentageRow";
				// The lambda reads the model each time it is invoked, not when the row is built.
				// The row shows only when Warranties, CivilLiability and
				// CivilLiabilityPercentageCheck all have a value and all are true. For example,
				// Warranties true, CivilLiability true and CivilLiabilityPercentageCheck null
				// gives false, so the row is hidden.
				lMVCViewTableRowTemp.IsVisible = new DelegateValueWrapper<bool?>(() => 
				{ 
					return
					this.Model.CurrentNotice.Value.FinancialSettings.Value.Warranties.HasValue && this.Model.CurrentNotice.Value.FinancialSettings.Value.Warranties.Value == true && 
					this.Model.CurrentNotice.Value.FinancialSettings.Value.CivilLiability.HasValue && this.Model.CurrentNotice.Value.FinancialSettings.Value.CivilLiability.Value == true && 
					this.Model.CurrentNotice.Value.FinancialSettings.Value.CivilLiabilityPercentageCheck.HasValue && this.Model.CurrentNotice.Value.FinancialSettings.Value.CivilLiabilityPercentageCheck.Value == true;
				}
				);
				// Takes whatever _tblFinancialSettingsTable holds at this moment; if the table has
				// not been built yet, the row's parent stays null.
				lMVCViewTableRowTemp.ParentElement = _tblFinancialSettingsTable;
				// The field is assigned before the cells are built because each cell sets its
				// ParentElement from _trCivilLiabilityPercentageRow; assigning it later would
				// leave every cell's parent null on the first build.
				this._trCivilLiabilityPercentageRow = lMVCViewTableRowTemp;
				#region trCivilLiabilityPercentageRowControlInformation
				_trCivilLiabilityPercentageRow.Cells = new MVCViewTableCellCollection();
				// The order of these calls and adds fixes the cell order: empty cell, label cell,
				// field cell, then Cell3.
				InitializeCivilLiabilityPercentageRowEmptyCell1Element();
				this._trCivilLiabilityPercentageRow.Cells.Add(_trCivilLiabilityPercentageRowTdEmptyCell1);
				InitializeCivilLiabilityPercentageLabelCellElement();
				this._trCivilLiabilityPercentageRow.Cells.Add(_tdCivilLiabilityPercentageLabelCell);
				InitializeCivilLiabilityPercentageFieldCellElement();
				this._trCivilLiabilityPercentageRow.Cells.Add(_tdCivilLiabilityPercentageFieldCell);
				InitializeCivilLiabilityPercentageRowCell3Element();
				this._trCivilLiabilityPercentageRow.Cells.Add(_trCivilLiabilityPercentageRowTdCell3);
				#endregion

			}
		}
		
		public virtual void InitializeCivilLiabilityPercentageRowEmptyCell1Element()
		{
			// Calling this before the row exists still builds the cell, but its ParentElement is
			// then null, and the null check stops it from ever being rebuilt.
			if (_trCivilLiabilityPercentageRowTdEmptyCell1 == null)
			{
				MVCViewTableCell lMVCViewTableCellTemp = new MVCViewTableCell();
				lMVCViewTableCellTemp.Controller = this;
				lMVCViewTableCellTemp.Id = "trCivilLiabilityPercentageRow_tdEmptyCell1";
				lMVCViewTableCellTemp.CssClass = "Label";
				lMVCViewTableCellTemp.ParentElement = _trCivilLiabilityPercentageRow;
				this._trCivilLiabilityPercentageRowTdEmptyCell1 = lMVCViewTableCellTemp;
			}
		}
		
		public virtual void InitializeCivilLiabilityPercentageLabelCellElement()
		{
			if (_tdCivilLiabilityPercentageLabelCell == null)
			{
				MVCViewTableCell lMVCViewTableCellTemp = new MVCViewTableCell();
				lMVCViewTableCellTemp.Controller = this;
				lMVCViewTableCellTemp.Id = "tdCivilLiabilityPercentageLabelCell";
				lMVCViewTableCellTemp.ParentElement = _trCivilLiabilityPercentageRow;
				// With three columns spanned, this cell plus the other three cells occupy six
				// columns in total.
				lMVCViewTableCellTemp.ColumnSpan = new IntValueWrapper(3);
				this._tdCivilLiabilityPercentageLabelCell = lMVCViewTableCellTemp;
				_tdCivilLiabilityPercentageLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeCivilLiabilityPercentageLabelElement();
				// The label is added after InitializeCivilLiabilityPercentageLabelElement has run,
				// so the label exists and its parent already points at this cell.
				this._tdCivilLiabilityPercentageLabelCell.ChildElements.Add(_lblCivilLiabilityPercentageLabel);
				_tdCivilLiabilityPercentageLabelCell.ColumnSpan = new IntValueWrapper(3);
			}
		}
		
		public virtual void InitializeCivilLiabilityPercentageLabelElement()
		{
			if (_lblCivilLiabilityPercentageLabel == null)
			{
				// One wrapper instance is shared by HelpText, Title and Text, so all three show
				// the same string.
				StringValueWrapper lstringValueWrapperTemp = new StringValueWrapper("% value of the offer");
				MVCViewLabel lMVCViewLabelTemp = new MVCViewLabel("BusinessLine.Tendering.ContractNoticeView.lblCivilLiabilityPercentageLabel");
				lMVCViewLabelTemp.Controller = this;
				lMVCViewLabelTemp.Id = "lblCivilLiabilityPercentageLabel";
				lMVCViewLabelTemp.ParentElement = _tdCivilLiabilityPercentageLabelCell;
				lMVCViewLabelTemp.HelpText = lstringValueWrapperTemp;
				lMVCViewLabelTemp.Title = lstringValueWrapperTemp;
				lMVCViewLabelTemp.Text = lstringValueWrapperTemp;
				this._lblCivilLiabilityPercentageLabel = lMVCViewLabelTemp;
				// Runs only when the label's Text is a StringFormatValueWrapper. Each format value
				// becomes an object with an empty Title and the value, or an empty string when it
				// has none. For example, values "10" and one without a value give
				// [{Title:"",Value:"10"},{Title:"",Value:""}]. The list is serialized into the
				// data-sentencevalues HTML attribute.
				if (((MVCViewSpan)_lblCivilLiabilityPercentageLabel).Text is StringFormatValueWrapper)
				{
					List<object> lstrListForSentenceValuesAttribute = new List<object>();
					StringFormatValueWrapper stringFormatValueWrapper = ((MVCViewSpan)_lblCivilLiabilityPercentageLabel).Text as StringFormatValueWrapper;
					foreach (var valueWrapper in stringFormatValueWrapper.Values)
					{
						lstrListForSentenceValuesAttribute.Add(new
						{
							Title = string.Empty,
							Value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty
						});
					}
					_lblCivilLiabilityPercentageLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(lstrListForSentenceValuesAttribute);
				}
			}
		}

		public virtual void InitializeCivilLiabilityPercentageFieldCellElement()
		{
			if (_tdCivilLiabilityPercentageFieldCell == null)
			{
				MVCViewTableCell lMVCViewTableCellTemp = new MVCViewTableCell();
				lMVCViewTableCellTemp.Controller = this;
				lMVCViewTableCellTemp.Id = "tdCivilLiabilityPercentageFieldCell";
				lMVCViewTableCellTemp.ParentElement = _trCivilLiabilityPercentageRow;
				// As with the label cell, the field is assigned first so the numeric box built
				// next can point back to this cell.
				this._tdCivilLiabilityPercentageFieldCell = lMVCViewTableCellTemp;
				_tdCivilLiabilityPercentageFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeCivilLiabilityPercentageFieldElement();
				this._tdCivilLiabilityPercentageFieldCell.ChildElements.Add(_nbxCivilLiabilityPercentageField);
			}
		}
	}
}
